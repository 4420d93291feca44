/*
 * Stand-in for the Surfer automation server, which can't be had on these machines: the class that
 * `new Surfer.Application()` creates, with the data files it reads and writes. GridData kriges the
 * data file's values onto a grid; GridBlank blanks a grid with a BLN file. Every grid is written as
 * an ASCII grid (DSAA), whatever format is asked for.
 */
namespace Surfer {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Globalization;
  using System.IO;
  using System.Linq;

  public class ApplicationClass : Application {
    public bool Visible { get; set; } = true;
    public IDocuments Documents => documents;
    readonly Documents documents = new Documents();

    public void Quit() => documents.items.Clear();

    /// <summary>
    /// Ordinary kriging with a linear variogram g(h) = h, solved once in dual form:
    /// z(p) = sum of a_i g(|p - p_i|) + b over the data points p_i.
    /// </summary>
    public bool GridData(string DataFile, int xCol, int yCol, int zCol,
      object ExclusionFilter, object DupMethod, object xDupTol, object yDupTol,
      object NumCols, object NumRows, object xMin, object xMax,
      object yMin, object yMax, object Algorithm,
      object o16, object o17, object o18, object o19, object o20, object o21, object o22, object o23, object o24, object o25,
      object o26, object o27, object o28, object o29, object o30, object o31, object o32, object o33, object o34, object o35,
      object o36, object o37, object o38, object o39, object o40, object o41, object o42, object o43, object o44, object o45,
      object o46, object o47, object o48, object o49, object o50,
      object OutGrid, SrfGridFormat OutFmt,
      object o53, object o54, object o55, object o56, object o57, object o58) {
      var points = Data.Points(DataFile, xCol, yCol, zCol);
      if (points.Count == 0) throw new InvalidDataException(DataFile + " holds no data rows");
      int n = points.Count;
      var system = new double[n + 1, n + 2];
      for (int i = 0; i < n; i++) {
        for (int j = 0; j < n; j++) system[i, j] = Distance(points[i], points[j].X, points[j].Y);
        system[i, n] = system[n, i] = 1;
        system[i, n + 1] = points[i].Z;
      }
      double[] weights = Solve(system);
      var grid = new Grid {
        Nx = (int)Math.Round(Convert.ToDouble(NumCols)), Ny = (int)Math.Round(Convert.ToDouble(NumRows)),
        XLo = Convert.ToDouble(xMin), XHi = Convert.ToDouble(xMax), YLo = Convert.ToDouble(yMin), YHi = Convert.ToDouble(yMax)
      };
      grid.Z = new double[grid.Nx * grid.Ny];
      for (int j = 0; j < grid.Ny; j++)
        for (int i = 0; i < grid.Nx; i++) {
          double z = weights[n];
          for (int k = 0; k < n; k++) z += weights[k] * Distance(points[k], grid.X(i), grid.Y(j));
          grid.Z[j * grid.Nx + i] = z;
        }
      grid.Write((string)OutGrid);
      return true;
    }

    public bool GridBlank(string InGrid, string BlankFile, string OutGrid, SrfGridFormat OutFmt) {
      Grid grid = Grid.Read(InGrid);
      foreach (var polygon in Data.Bln(BlankFile))
        for (int j = 0; j < grid.Ny; j++)
          for (int i = 0; i < grid.Nx; i++)
            if (Data.Inside(polygon.Points, grid.X(i), grid.Y(j)) == (polygon.Flag == 1)) grid.Z[j * grid.Nx + i] = Grid.Blank;
      grid.Write(OutGrid);
      return true;
    }

    static double Distance(Data.Point p, double x, double y) => Math.Sqrt((p.X - x) * (p.X - x) + (p.Y - y) * (p.Y - y));

    /// <summary>
    /// Gauss-Jordan elimination with partial pivoting of an augmented matrix, n rows by n + 1.
    /// </summary>
    static double[] Solve(double[,] a) {
      int n = a.GetLength(0);
      for (int c = 0; c < n; c++) {
        int p = Enumerable.Range(c, n - c).OrderByDescending(r => Math.Abs(a[r, c])).First();
        for (int k = 0; k <= n; k++) { double t = a[c, k]; a[c, k] = a[p, k]; a[p, k] = t; }
        for (int r = 0; r < n; r++)
          if (r != c) {
            double f = a[r, c] / a[c, c];
            for (int k = c; k <= n; k++) a[r, k] -= f * a[c, k];
          }
      }
      return Enumerable.Range(0, n).Select(r => a[r, n] / a[r, r]).ToArray();
    }
  }

  /// <summary>
  /// A collection whose Item takes a 1-based index or, for shapes and documents, a name.
  /// </summary>
  public class Items<T> : IEnumerable {
    internal readonly List<T> items = new List<T>();
    public int Count => items.Count;
    public IEnumerator GetEnumerator() => items.GetEnumerator();
    protected T Find(object index) => index is string name
      ? items.First(x => ((x as IShape)?.Name ?? (x as IDocument)?.Name) == name)
      : items[Convert.ToInt32(index) - 1];
  }

  public class Documents : Items<PlotDocument>, IDocuments {
    public object Item(object Index) => Find(Index);
    public object Add(SrfDocTypes DocType) {
      var document = new PlotDocument(this, "Plot" + (Count + 1));
      items.Add(document);
      return document;
    }
  }

  /// <summary>
  /// ASCII grid: DSAA, nx ny, xlo xhi, ylo yhi, zlo zhi, then the rows from ylo upward.
  /// </summary>
  public class Grid {
    public const double Blank = 1.70141e38;
    public int Nx, Ny;
    public double XLo, XHi, YLo, YHi;
    public double[] Z;

    public double X(int i) => XLo + i * (XHi - XLo) / (Nx - 1);
    public double Y(int j) => YLo + j * (YHi - YLo) / (Ny - 1);

    /// <summary>
    /// The value of the node nearest to x, y; NaN outside the grid or where the node is blanked.
    /// </summary>
    public double At(double x, double y) {
      int i = (int)Math.Round((x - XLo) / (XHi - XLo) * (Nx - 1)), j = (int)Math.Round((y - YLo) / (YHi - YLo) * (Ny - 1));
      return i < 0 || j < 0 || i >= Nx || j >= Ny || Z[j * Nx + i] >= Blank ? double.NaN : Z[j * Nx + i];
    }

    public static Grid Read(string path) {
      string[] t = File.ReadAllText(path).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
      if (t[0] != "DSAA") throw new InvalidDataException(path + " is not an ASCII grid");
      double[] v = t.Skip(1).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
      return new Grid { Nx = (int)v[0], Ny = (int)v[1], XLo = v[2], XHi = v[3], YLo = v[4], YHi = v[5], Z = v.Skip(8).ToArray() };
    }

    public void Write(string path) {
      var live = Z.Where(z => z < Blank).DefaultIfEmpty(0);
      using (var w = new StreamWriter(path)) {
        w.Write(string.Format(CultureInfo.InvariantCulture, "DSAA\n{0} {1}\n{2} {3}\n{4} {5}\n{6} {7}\n", Nx, Ny, XLo, XHi, YLo, YHi, live.Min(), live.Max()));
        for (int j = 0; j < Ny; j++)
          w.Write(string.Join(" ", new ArraySegment<double>(Z, j * Nx, Nx).Select(z => z.ToString("G7", CultureInfo.InvariantCulture))) + "\n");
      }
    }
  }

  /// <summary>
  /// Readers for the server's text inputs: rows split on commas, tabs, spaces or quotes.
  /// </summary>
  public static class Data {
    public class Point { public double X, Y, Z; public string[] Row; }
    public class Polygon { public int Flag; public double[][] Points; }

    static IEnumerable<string[]> Rows(string path) =>
      File.ReadLines(path).Select(l => l.Split(new[] { ',', '\t', ' ', '"' }, StringSplitOptions.RemoveEmptyEntries)).Where(r => r.Length > 0);

    static bool Number(string[] row, int col, out double v) {
      v = 0;
      return col >= 1 && col <= row.Length && double.TryParse(row[col - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out v);
    }

    /// <summary>
    /// The rows whose x, y and z columns are numbers; other rows are skipped.
    /// </summary>
    public static List<Point> Points(string path, int xCol, int yCol, int zCol) {
      var points = new List<Point>();
      foreach (var row in Rows(path))
        if (Number(row, xCol, out double x) && Number(row, yCol, out double y) && Number(row, zCol, out double z))
          points.Add(new Point { X = x, Y = y, Z = z, Row = row });
      return points;
    }

    /// <summary>
    /// BLN: per polygon a header "count,flag", then count rows "x,y"; flag 1 blanks inside, 0 outside.
    /// </summary>
    public static List<Polygon> Bln(string path) {
      var rows = Rows(path).ToList();
      var polygons = new List<Polygon>();
      for (int k = 0; k < rows.Count; k += int.Parse(rows[k][0]) + 1)
        polygons.Add(new Polygon {
          Flag = int.Parse(rows[k][1]),
          Points = rows.Skip(k + 1).Take(int.Parse(rows[k][0]))
            .Select(r => new[] { double.Parse(r[0], CultureInfo.InvariantCulture), double.Parse(r[1], CultureInfo.InvariantCulture) }).ToArray()
        });
      return polygons;
    }

    public static bool Inside(double[][] p, double x, double y) {
      bool inside = false;
      for (int i = 0, j = p.Length - 1; i < p.Length; j = i++)
        if ((p[i][1] > y) != (p[j][1] > y) && x < (p[j][0] - p[i][0]) * (y - p[i][1]) / (p[j][1] - p[i][1]) + p[i][0]) inside = !inside;
      return inside;
    }
  }
}
