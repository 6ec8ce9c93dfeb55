/*
 * Exercises GraphicsWindow's geometry and flag accessors and Converter's export path against real
 * files in a scratch directory. The first test builds windows through each constructor overload
 * and checks that negative sizes are rejected without changing the stored rectangle. It then flips
 * every boolean setting and checks that each one round-trips. The second test writes a
 * one-triangle OBJ file, exports it to two formats and reloads each result. It also checks that a
 * missing source or an unknown format fails.
 */
using System;
using System.IO;
using zalmeTo.Base;
using zalmeTo.Visual;
using Xunit;

namespace zalmeTo.Tests {

public class WindowConverterTests {
  /// <summary>
  /// Gathers the four out values in x, y, width, height order, so a whole rectangle can be compared
  /// with one Assert.Equal.
  /// </summary>
  static int[] Rect(GraphicsWindow w) {
    w.getWindowRectangle(out int x, out int y, out int width, out int height);
    return new[] { x, y, width, height };
  }

  [Fact]
  public void WindowSettings() {
    var data = new GraphicsWindowData(IntPtr.Zero, false);
    Assert.False(data.valid());
    Assert.Equal(new[] { 1, 2, 300, 200 }, Rect(new GraphicsWindow(1, 2, 300, 200, data)));
    Assert.Equal(new[] { 1, 2, 300, 200 }, Rect(new GraphicsWindow(1, 2, 300, 200)));
    // Default width and height are read back rather than hardcoded, so the overload checks below
    // only assert that omitted arguments fall back to the parameterless defaults, with position
    // 0,0.
    var defaults = Rect(new GraphicsWindow());
    Assert.Equal(new[] { 0, 0, defaults[2], defaults[3] }, defaults);
    Assert.Equal(new[] { 1, 2, 300, defaults[3] }, Rect(new GraphicsWindow(1, 2, 300)));
    var w = new GraphicsWindow(1, 2);
    Assert.Equal(new[] { 1, 2, defaults[2], defaults[3] }, Rect(w));
    Assert.True(w.setWindowRectangle(-5, 6, 70, 80));
    Assert.Equal(new[] { -5, 6, 70, 80 }, new[] { w.getPosX(), w.getPosY(), w.getWidth(), w.getHeight() });
    // Zero width is accepted, so the lower bound for sizes is zero; the && chain stops at the
    // first setter that returns false.
    Assert.True(w.setPosX(10) && w.setPosY(-20) && w.setWidth(0) && w.setHeight(90));
    Assert.Equal(new[] { 10, -20, 0, 90 }, Rect(w));
    Assert.False(w.setWidth(-1));
    Assert.False(w.setHeight(-1));
    // One negative dimension fails the whole call; the next line shows that the valid 1,1 position
    // was not applied either.
    Assert.False(w.setWindowRectangle(1, 1, 10, -5));
    Assert.Equal(new[] { 10, -20, 0, 90 }, Rect(w));
    w.setWindowName(new CwString("main"));
    w.realize();
    var flags = new (Action<bool> set, Func<bool> get)[] {
      (w.setWindowDecorationEnabled, w.getWindowDecorationEnabled), (w.setResizeGripEnabled, w.getResizeGripEnabled),
      (w.setVerticalSyncEnabled, w.getVerticalSyncEnabled), (w.setUseCursorEnabled, w.getUseCursorEnabled),
      (w.setFullScreenEnabled, w.getFullScreenEnabled), (w.setAntiAliasingEnabled, w.getAntiAliasingEnabled),
      (w.setStereoImagingEnabled, w.getStereoImagingEnabled) };
    foreach (var (set, get) in flags) {
      // Setting the negation of the current value proves the setter changes state whatever the
      // default is.
      bool other = !get();
      set(other);
      Assert.Equal(other, get());
    }
    w.setAntiAliasingQuality(GraphicsWindow.AntiAliasingQuality.ANTIALIASING_QUALITY_HIGH);
    Assert.Equal(GraphicsWindow.AntiAliasingQuality.ANTIALIASING_QUALITY_HIGH, w.getAntiAliasingQuality());
    // The copy constructor carries over the x position of 10 set earlier.
    Assert.Equal(10, new GraphicsWindow(w).getPosX());
    Assert.False(new GraphicsWindow(new Converter()).isValid());
  }

  [Fact]
  public void Conversion() {
    string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    Directory.CreateDirectory(dir);
    string source = Path.Combine(dir, "triangle.obj");
    // Three vertices and one face that uses one-based indices to them, the smallest mesh this
    // export needs.
    File.WriteAllText(source, "v 0 0 0\nv 1 0 0\nv 0 1 0\nf 1 2 3\n");
    var converter = new Converter();
    foreach (string ext in new[] { "osgt", "stl" }) {
      string destination = Path.Combine(dir, "triangle." + ext);
      // Each export must report ER_SUCCESS, and the written file must load back through
      // Node.loadFromFile as a valid node.
      Assert.Equal(Converter.ExportResult.ER_SUCCESS, converter.exportAs(source, destination, ext, dir, "app", "org", "1", IntPtr.Zero));
      Assert.True(Node.loadFromFile(destination, null).isValid());
    }
    Assert.Equal(Converter.ExportResult.ER_FAILED,
                 converter.exportAs(Path.Combine(dir, "missing.obj"), Path.Combine(dir, "out.osgt"), "osgt", null, null, null, null, IntPtr.Zero));
    Assert.Equal(Converter.ExportResult.ER_FAILED,
                 converter.exportAs(source, Path.Combine(dir, "out.none"), "none", null, null, null, null, IntPtr.Zero));
    // The failed export from a missing source must not leave an output file behind.
    Assert.False(File.Exists(Path.Combine(dir, "out.osgt")));
    Directory.Delete(dir, true);
  }
}

}
