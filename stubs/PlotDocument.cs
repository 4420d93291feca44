/*
 * Stand-in for the Surfer automation server, which can't be had on these machines: a plot
 * document, its shapes and selection, texts, and Export, which draws the page into a PNG with
 * System.Drawing.
 */
namespace Surfer {
  using System.Drawing;
  using System.Drawing.Imaging;
  using System.Globalization;
  using System.IO;
  using System.Linq;
  using System.Text.RegularExpressions;

  public class PlotDocument : IPlotDocument {
    readonly Documents owner;
    readonly Shapes shapes = new Shapes();

    public PlotDocument(Documents owner, string name) { this.owner = owner; Name = name; }
    public string Name { get; }
    public IShapes Shapes => shapes;
    public ISelection Selection => new Selection(shapes);

    public bool Close(SrfSaveTypes SaveChanges, string FileName) => owner.items.Remove(this);

    /// <summary>
    /// Draws every shape on the page into a PNG width=N pixels wide, its height in the page's
    /// proportion, and writes FileName.gsr2 with the map's limits and the pixels they cover.
    /// </summary>
    public bool Export(string FileName, bool SelectionOnly, string Options) {
      var frames = shapes.items.OfType<MapFrame>().ToList();
      var texts = shapes.items.OfType<Text>().ToList();
      var scales = frames.SelectMany(f => f.overlays.items).OfType<ContourMap>().Where(c => c.ShowColorScale).ToList();
      var scaleFont = new FontFormat { Size = 8 };
      float labels = scales.SelectMany(c => c.levels.items).Select(l => scaleFont.Measure(Label(l)).Width).DefaultIfEmpty(0).Max();

      // Page rectangles with y turned down, so that they union and scale as pixels do.
      var page = frames.Select(f => Page(f.Left, f.Top, f.Width, f.Height))
        .Concat(scales.Select(c => Page(c.ColorScale.Left, c.ColorScale.Top, c.ColorScale.Width + 0.05 + labels, c.ColorScale.Height)))
        .Concat(texts.Select(t => Page(t.Left, t.Top, t.Width, ((FontFormat)t.Font).Measure(t.Value).Height)))
        .Aggregate(RectangleF.Union);
      page.Inflate(0.1f, 0.1f);
      int width = int.Parse(Regex.Match(Options, @"width=(\d+)").Groups[1].Value);
      float ppi = width / page.Width;
      RectangleF Pixels(RectangleF p) => new RectangleF((p.X - page.X) * ppi, (p.Y - page.Y) * ppi, p.Width * ppi, p.Height * ppi);

      using (var image = new Bitmap(width, (int)System.Math.Round(page.Height * ppi), PixelFormat.Format24bppRgb))
      using (Graphics g = Graphics.FromImage(image)) {
        g.Clear(Color.White);
        foreach (MapFrame f in frames) {
          RectangleF r = Pixels(Page(f.Left, f.Top, f.Width, f.Height));
          g.SetClip(r);
          foreach (Overlay o in f.overlays.items) o.Draw(g, r, ppi);
          g.ResetClip();
        }
        using (Font font = scaleFont.Create(ppi))
          foreach (ContourMap c in scales) {
            RectangleF r = Pixels(Page(c.ColorScale.Left, c.ColorScale.Top, c.ColorScale.Width, c.ColorScale.Height));
            float h = r.Height / c.levels.Count;
            for (int k = 0; k < c.levels.Count; k++) {
              Level l = c.levels.items[k];
              float y = r.Bottom - (k + 1) * h;
              using (var brush = new SolidBrush(l.Fill)) g.FillRectangle(brush, r.X, y, r.Width, h);
              g.DrawRectangle(Pens.Black, r.X, y, r.Width, h);
              g.DrawString(Label(l), font, Brushes.Black, r.Right + 0.05f * ppi, y + h, new StringFormat { LineAlignment = StringAlignment.Center });
            }
          }
        foreach (Text t in texts)
          using (Font font = ((FontFormat)t.Font).Create(ppi))
          using (var brush = new SolidBrush(ColorTranslator.FromOle((int)t.Font.Color)))
            g.DrawString(t.Value, font, brush, Pixels(Page(t.Left, t.Top, 0, 0)).Location);
        image.Save(FileName, ImageFormat.Png);
      }
      MapFrame m = frames[0];
      RectangleF mr = Pixels(Page(m.Left, m.Top, m.Width, m.Height));
      File.WriteAllText(FileName + ".gsr2", string.Format(CultureInfo.InvariantCulture,
        "Limits {0} {1} {2} {3}\nPixels {4} {5} {6} {7}\n", m.XMin, m.XMax, m.YMin, m.YMax, mr.Left, mr.Top, mr.Right, mr.Bottom));
      return true;
    }

    static RectangleF Page(double left, double top, double width, double height) => new RectangleF((float)left, (float)-top, (float)width, (float)height);

    static string Label(Level l) => l.Value.ToString(CultureInfo.InvariantCulture);
  }

  public class Shapes : Items<IShape>, IShapes {
    public object Item(object Index) => Find(Index);
    public IText AddText(double X, double Y, string Text) => Add(new Text { Left = X, Top = Y, Value = Text });
    public IMapFrame AddBaseMap(string ImportFileName, string ImportOptions) {
      var map = new BaseMap(ImportFileName);
      var points = map.polygons.SelectMany(p => p.Points).ToList();
      return Add(new MapFrame(map, points.Select(q => q[0]), points.Select(q => q[1])));
    }
    public IMapFrame AddContourMap(string GridFileName) {
      var map = new ContourMap(GridFileName);
      return Add(new MapFrame(map, map.Xs, map.Ys));
    }
    public IMapFrame AddClassedPostMap(string DataFileName, int xCol, int yCol, int zCol, int LabCol) {
      var map = new ClassedPostMap(DataFileName, xCol, yCol, zCol, LabCol);
      return Add(new MapFrame(map, map.points.Select(p => p.X), map.points.Select(p => p.Y)));
    }
    public void SelectAll() { foreach (MapFrame f in items.OfType<MapFrame>()) f.Selected = true; }

    T Add<T>(T shape) where T : IShape { items.Add(shape); return shape; }
  }

  /// <summary>
  /// The map frames selected when it was taken.
  /// </summary>
  public class Selection : Items<MapFrame>, ISelection {
    readonly Shapes shapes;
    public Selection(Shapes shapes) { this.shapes = shapes; items.AddRange(shapes.items.OfType<MapFrame>().Where(f => f.Selected)); }
    public IShape Item(object Index) => Find(Index);

    /// <summary>
    /// Moves the layers of every selected frame into the first, which is named "Map"; the other
    /// frames leave the page.
    /// </summary>
    public IMapFrame OverlayMaps() {
      MapFrame map = items[0];
      foreach (MapFrame f in items.Skip(1)) {
        foreach (Overlay o in f.overlays.items) { o.Frame = map; map.overlays.items.Add(o); }
        shapes.items.Remove(f);
      }
      map.Name = "Map";
      return map;
    }
  }

  public class Text : IText {
    public string Name { get; set; } = "Text";
    public string Value;
    public double Left { get; set; }
    public double Top { get; set; }

    /// <summary>
    /// Follows the string and Font.Size; setting it scales the font.
    /// </summary>
    public double Width { get => ((FontFormat)Font).Measure(Value).Width; set => Font.Size *= value / Width; }
    public IFontFormat Font { get; } = new FontFormat();
  }
}
