/*
 * Stand-in for the Surfer automation server, which can't be had on these machines: a map frame
 * and the map layers it overlays (contour, classed post and base maps), with their axes, levels,
 * color scale and formats. Each layer draws itself for PlotDocument.Export. Post map symbols are
 * drawn as dots of the class's size, whatever their symbol set and index.
 */
namespace Surfer {
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.Globalization;
  using System.IO;
  using System.Linq;
  using System.Runtime.InteropServices;
  using System.Text.RegularExpressions;

  /// <summary>
  /// Page position in inches with y up: Top is the upper edge. A new frame stands at one fixed
  /// place, 6 inches on its longer side.
  /// </summary>
  public class MapFrame : IMapFrame {
    public string Name { get; set; } = "Map";
    public bool Selected { get; set; }
    public IAxes Axes { get; } = new Axes();
    public IOverlays Overlays => overlays;
    internal readonly Overlays overlays = new Overlays();
    internal double Left = 1, Top = 8, Width, Height, XMin, XMax, YMin, YMax;

    public MapFrame(Overlay layer, IEnumerable<double> xs, IEnumerable<double> ys) {
      layer.Frame = this;
      overlays.items.Add(layer);
      SetLimits(xs.Min(), xs.Max(), ys.Min(), ys.Max());
    }

    public void SetLimits(double xMin, double xMax, double yMin, double yMax) {
      XMin = xMin; XMax = xMax; YMin = yMin; YMax = yMax;
      double w = xMax - xMin, h = yMax - yMin;
      Width = w >= h ? 6 : 6 * w / h;
      Height = w >= h ? 6 * h / w : 6;
    }
  }

  public class Overlays : Items<Overlay>, IOverlays {
    public IShape Item(object Index) => Find(Index);
  }

  public class Axes : Items<IAxis>, IAxes {
    public Axes() { for (int i = 0; i < 4; i++) items.Add(new Axis()); }
    public IAxis Item(int Index) => items[Index - 1];
  }

  public class Axis : IAxis {
    public bool Visible { get; set; } = true;
    public IFontFormat LabelFont { get; } = new FontFormat();
    public SrfTickType MajorTickType { get; set; } = SrfTickType.srfTickOut;
    public bool ShowLabels { get; set; } = true;
  }

  /// <summary>
  /// A layer reports its frame's place on the page and draws itself into the frame's pixel
  /// rectangle r, at ppi pixels an inch.
  /// </summary>
  public abstract class Overlay : IShape {
    public string Name { get; set; }
    internal MapFrame Frame;
    public double Left { get => Frame.Left; set => Frame.Left = value; }
    public double Top { get => Frame.Top; set => Frame.Top = value; }
    public double Width { get => Frame.Width; set => Frame.Width = value; }
    public double Height { get => Frame.Height; set => Frame.Height = value; }

    internal abstract void Draw(Graphics g, RectangleF r, float ppi);

    protected PointF ToPixel(RectangleF r, double x, double y) => new PointF(
      r.X + (float)((x - Frame.XMin) / (Frame.XMax - Frame.XMin)) * r.Width,
      r.Bottom - (float)((y - Frame.YMin) / (Frame.YMax - Frame.YMin)) * r.Height);
  }

  public class ContourMap : Overlay, IContourMap {
    readonly Grid grid;
    public ContourMap(string gridFile) { Name = "Contours"; grid = Grid.Read(gridFile); }
    internal IEnumerable<double> Xs => new[] { grid.XLo, grid.XHi };
    internal IEnumerable<double> Ys => new[] { grid.YLo, grid.YHi };
    public bool FillContours { get; set; }
    public bool ShowColorScale { get; set; }
    public IDiscreteColorScale ColorScale { get; } = new ColorScale();
    public SrfConSmoothType SmoothContours { get; set; } = SrfConSmoothType.srfConSmoothNone;
    public ILevels Levels => levels;
    internal readonly Levels levels = new Levels();

    /// <summary>
    /// Each pixel takes the fill color of the level band its grid value falls in; blanked nodes
    /// stay unfilled.
    /// </summary>
    internal override void Draw(Graphics g, RectangleF r, float ppi) {
      if (!FillContours) return;
      int w = (int)Math.Round(r.Width), h = (int)Math.Round(r.Height);
      var pixels = new int[w * h];
      for (int j = 0; j < h; j++)
        for (int i = 0; i < w; i++) {
          double z = grid.At(Frame.XMin + (i + 0.5) / w * (Frame.XMax - Frame.XMin), Frame.YMax - (j + 0.5) / h * (Frame.YMax - Frame.YMin));
          if (!double.IsNaN(z)) pixels[j * w + i] = levels.Band(z).Fill.ToArgb();
        }
      using (var fill = new Bitmap(w, h, PixelFormat.Format32bppArgb)) {
        BitmapData data = fill.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
        Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
        fill.UnlockBits(data);
        g.DrawImageUnscaled(fill, (int)Math.Round(r.X), (int)Math.Round(r.Y));
      }
    }
  }

  public class ColorScale : IDiscreteColorScale {
    public string Name { get; set; } = "Color Scale";
    public double Left { get; set; }
    public double Top { get; set; }
    public double Width { get; set; } = 0.3;
    public double Height { get; set; } = 1.8;
  }

  public class Levels : Items<Level>, ILevels {
    public ILevel Item(int Index) => items[Index - 1];

    internal Level Band(double z) => items.LastOrDefault(l => l.Value <= z) ?? items[0];

    /// <summary>
    /// LVL2: first line LVL2, ' starts a comment, and each record is
    /// Level Flags "LColor" "LStyle" LWidth "FFGColor" "FBGColor" "FPattern" FMode.
    /// A color is a srfColor name or "Rxxx Gyyy Bzzz".
    /// </summary>
    public void LoadFile(string FileName) {
      string[] lines = File.ReadAllLines(FileName);
      if (lines.Length == 0 || lines[0].Trim() != "LVL2") throw new InvalidDataException(FileName + " is not an LVL2 file");
      var levels = new List<Level>();
      foreach (string line in lines.Skip(1)) {
        string[] f = Regex.Matches(line.Split('\'')[0], "\"[^\"]*\"|[^\\s,\"]+").Cast<Match>().Select(m => m.Value.Trim('"')).ToArray();
        if (f.Length == 0) continue;
        if (f.Length != 9) throw new InvalidDataException(FileName + ": " + line);
        levels.Add(new Level(double.Parse(f[0], CultureInfo.InvariantCulture), f[3], ParseColor(f[5])));
      }
      if (levels.Count == 0) throw new InvalidDataException(FileName + " holds no levels");
      items.Clear();
      items.AddRange(levels);
    }

    static Color ParseColor(string s) {
      Match m = Regex.Match(s, @"^R(\d+) G(\d+) B(\d+)$");
      return m.Success
        ? Color.FromArgb(int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value))
        : ColorTranslator.FromOle((int)Enum.Parse(typeof(srfColor), "srfColor" + s.Replace(" ", ""), true));
    }
  }

  public class Level : ILevel {
    public Level(double value, string style, Color fill) { Value = value; Line.Style = style; Fill = fill; }
    public double Value { get; }
    public ILineFormat Line { get; } = new LineFormat();
    public bool ShowLabel { get; set; } = true;
    public bool ShowHach { get; set; }
    internal readonly Color Fill;
  }

  public class LineFormat : ILineFormat {
    public string Style { get; set; } = "Solid";
  }

  public class ClassedPostMap : Overlay, IClassedPostMap {
    internal readonly List<Data.Point> points;
    readonly int labelCol;
    readonly List<IMarkerFormat> symbols = new List<IMarkerFormat> { new MarkerFormat() };

    public ClassedPostMap(string file, int xCol, int yCol, int zCol, int labCol) {
      Name = "Classed Post";
      points = Data.Points(file, xCol, yCol, zCol);
      labelCol = labCol;
    }

    public int SymFrequency { get; set; } = 1;
    public SrfPostPosType LabelPos { get; set; } = SrfPostPosType.srfPostPosRight;
    public IFontFormat LabelFont { get; } = new FontFormat();
    public int NumClasses {
      get => symbols.Count;
      set {
        while (symbols.Count < value) symbols.Add(new MarkerFormat());
        symbols.RemoveRange(value, symbols.Count - value);
      }
    }
    public SrfPostBinMethod BinningMethod { get; set; } = SrfPostBinMethod.srfPostEqInt;
    public IMarkerFormat this[int Index] => symbols[Index - 1];

    /// <summary>
    /// Points are binned by z into NumClasses equal intervals; every SymFrequency-th point is drawn
    /// with its class's symbol size and labelled from the label column, placed by LabelPos.
    /// </summary>
    internal override void Draw(Graphics g, RectangleF r, float ppi) {
      double lo = points.Min(p => p.Z), hi = points.Max(p => p.Z);
      using (Font font = ((FontFormat)LabelFont).Create(ppi))
      using (var brush = new SolidBrush(ColorTranslator.FromOle((int)LabelFont.Color)))
        for (int n = 0; n < points.Count; n += SymFrequency) {
          Data.Point p = points[n];
          int k = hi > lo ? Math.Min(NumClasses - 1, (int)((p.Z - lo) / (hi - lo) * NumClasses)) : 0;
          float s = (float)(symbols[k].Size * ppi);
          PointF c = ToPixel(r, p.X, p.Y);
          g.FillEllipse(Brushes.Black, c.X - s / 2, c.Y - s / 2, s, s);
          if (labelCol < 1 || labelCol > p.Row.Length) continue;
          var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
          float dx = 0, dy = 0;
          switch (LabelPos) {
            case SrfPostPosType.srfPostPosLeft: format.Alignment = StringAlignment.Far; dx = -s; break;
            case SrfPostPosType.srfPostPosRight: format.Alignment = StringAlignment.Near; dx = s; break;
            case SrfPostPosType.srfPostPosAbove: format.LineAlignment = StringAlignment.Far; dy = -s; break;
            case SrfPostPosType.srfPostPosBelow: format.LineAlignment = StringAlignment.Near; dy = s; break;
          }
          g.DrawString(p.Row[labelCol - 1], font, brush, c.X + dx, c.Y + dy, format);
        }
    }
  }

  public class MarkerFormat : IMarkerFormat {
    public string Set { get; set; } = "GSI Default Symbols";
    public int Index { get; set; }
    public double Size { get; set; } = 0.1;
  }

  /// <summary>
  /// The polygons of a BLN file, drawn as lines.
  /// </summary>
  public class BaseMap : Overlay {
    internal readonly List<Data.Polygon> polygons;
    public BaseMap(string file) { Name = "Base"; polygons = Data.Bln(file); }

    internal override void Draw(Graphics g, RectangleF r, float ppi) {
      foreach (Data.Polygon p in polygons) g.DrawLines(Pens.Black, p.Points.Select(q => ToPixel(r, q[0], q[1])).ToArray());
    }
  }

  public class FontFormat : IFontFormat {
    public srfColor Color { get; set; } = srfColor.srfColorBlack;
    public string Face { get; set; } = "Arial";
    public double Size { get; set; } = 10;
    public bool Bold { get; set; }

    internal Font Create(float ppi) => new Font(Face, (float)(Size / 72 * ppi), Bold ? FontStyle.Bold : FontStyle.Regular, GraphicsUnit.Pixel);

    /// <summary>
    /// The size of s in this font, in inches.
    /// </summary>
    internal SizeF Measure(string s) {
      using (var b = new Bitmap(1, 1))
      using (Graphics g = Graphics.FromImage(b))
      using (Font f = Create(72)) {
        SizeF size = g.MeasureString(s, f);
        return new SizeF(size.Width / 72, size.Height / 72);
      }
    }
  }
}
