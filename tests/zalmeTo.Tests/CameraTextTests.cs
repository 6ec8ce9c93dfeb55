/*
 * Drives the Camera and TextNode wrappers through standard views, zooming, projection and window
 * settings, text properties, layout and cloning. Camera state is compared by saving it to a
 * temporary osgt file. A regex then pulls out its view and projection matrix blocks, so two states
 * count as equal only when those serialized matrices match. The text tests set each property and
 * read it back, and then check that a clone keeps a sample of them. The last test measures node
 * bounds to check line breaks and wrapping.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using zalmeTo.Base;
using zalmeTo.Visual;
using Xunit;

namespace zalmeTo.Tests {

public class CameraTextTests {
  /// <summary>
  /// Short names for the enum values used several times below.
  /// </summary>
  const Camera.StandardViewKind Isometric = Camera.StandardViewKind.STANDARD_VIEW_ISOMETRIC_LEFT;
  const Camera.ProjectionKind Parallel = Camera.ProjectionKind.PROJECTION_KIND_PARALLEL;

  /// <summary>
  /// Flattens a Vec4 into four doubles so a whole colour compares in one assertion.
  /// </summary>
  static double[] V(Vec4 v) { return new[] { v.x(), v.y(), v.z(), v.w() }; }
  /// <summary>
  /// Text width is taken as the x extent of the node's bounding box.
  /// </summary>
  static double Width(TextNode t) { var b = t.getBound(); return b.xMax() - b.xMin(); }
  // The camera's osg view and projection matrices, as saved in the osgt format.
  static string Matrices(Camera c) {
    // A GUID name keeps files of parallel tests apart; the file is deleted as soon as it has been
    // read.
    string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".osgt");
    Assert.True(c.saveToFile(new CwString(path)));
    string text = File.ReadAllText(path);
    File.Delete(path);
    // Each match is a whole ViewMatrix or ProjectionMatrix block up to its first closing brace.
    // The matches are joined with spaces into one string that can be compared.
    return string.Join(" ", Regex.Matches(text, @"(View|Projection)Matrix \{[^}]*\}").Select(m => m.Value));
  }

  [Fact]
  public void CameraViews() {
    var text = new TextNode();
    text.setText("scene");
    var camera = new Camera();
    // The text child gives the camera a scene to frame.
    camera.addChild(text);
    var seen = new System.Collections.Generic.List<string>();
    foreach (var kind in new[] { Camera.StandardViewKind.STANDARD_VIEW_FRONT, Camera.StandardViewKind.STANDARD_VIEW_TOP, Isometric }) {
      camera.setToStandardView(kind);
      Assert.Equal(kind, camera.getCurrentStandardViewState());
      seen.Add(Matrices(camera));
      Assert.DoesNotMatch("inf|nan", seen.Last());  // the flat text seen face-on still has a depth range
    }
    // Front, top and isometric must each produce different matrices.
    Assert.Equal(3, seen.Distinct().Count());
    // CURRENT_VIEW leaves the standard view state at isometric, which is still reported after the
    // zooms below.
    camera.setToStandardView(Camera.StandardViewKind.CURRENT_VIEW, 10);
    // Zooming to a screen rectangle changes the matrices without changing the standard view state.
    camera.zoomInRectangle(100, 100, 200, 150);
    string zoomed = Matrices(camera);
    Assert.NotEqual(seen.Last(), zoomed);
    camera.zoomToFit();
    Assert.NotEqual(zoomed, Matrices(camera));
    Assert.Equal(Isometric, camera.getCurrentStandardViewState());
    Assert.True(camera.setProjectionKind(Parallel));
    // 7 is not a member of the enum, so the call returns false and the parallel kind set just
    // before remains.
    Assert.False(camera.setProjectionKind((Camera.ProjectionKind)7));
    Assert.Equal(Parallel, camera.getProjectionKind());
    camera.setFieldOfView(45);
    Assert.Equal(45, camera.getFieldOfView());
    camera.setClearColor(0.25f, 0.5f, 1);
    camera.getClearColor(out float r, out float g, out float b);
    // The three components come back exactly as set.
    Assert.Equal(new[] { 0.25f, 0.5f, 1 }, new[] { r, g, b });
    camera.setLockRotationHint(true);
    Assert.True(camera.getLockRotationHint() && !camera.getLockTranslationHint());
    var window = new GraphicsWindow(0, 0, 640, 480);
    camera.setGraphicsWindow(window);
    // The getter returns a wrapper around the same window, so resizing through it also changes
    // window.
    var same = camera.getGraphicsWindow();
    Assert.Equal(window.getUniqueId(), same.getUniqueId());
    same.setWidth(1024);
    Assert.Equal(1024, window.getWidth());
    // This zoom runs against the resized window, before the camera is cloned.
    camera.zoomInRectangle(0, 0, 512, 240);
    // The view state lives in the osg camera, so a copy carries it.
    var copy = camera.clone().downCast<Camera>();
    Assert.Equal("Camera", copy.getClassName());
    Assert.Equal(Isometric, copy.getCurrentStandardViewState());
    Assert.Equal(Parallel, copy.getProjectionKind());
    Assert.Equal(45, copy.getFieldOfView());
    Assert.True(copy.getLockRotationHint());
    // The clone keeps the one text child.
    Assert.Equal(1u, copy.getNumChildren());
  }

  [Fact]
  public void TextProperties() {
    var t = new TextNode();
    t.setText("Grüße");
    // Non-ASCII text round-trips with the default encoding; the cast turns the returned string
    // type into a C# string.
    Assert.Equal("Grüße", (string)t.getText());
    t.setText("plain", TextNode.Encoding.ENCODING_ASCII);
    Assert.Equal("plain", (string)t.getText());
    t.setColor(new Vec4(1, 0.5, 0, 1));
    Assert.Equal(new[] { 1, 0.5, 0, 1 }, V(t.getColor()));
    t.setFontResolution(64, 48);
    Assert.Equal(new[] { 64u, 48u }, new[] { t.getFontWidth(), t.getFontHeight() });
    t.setCharacterSizeParameter(2, 0.5f);
    Assert.Equal(new[] { 2, 0.5f }, new[] { t.getCharacterHeight(), t.getCharacterAspectRatio() });
    // With one argument only the height changes.
    t.setCharacterSizeParameter(3);
    Assert.Equal(3, t.getCharacterHeight());
    t.setCharacterSizeMode(TextNode.CharacterSizeMode.CHARACTERSIZE_SCREEN_COORDS);
    Assert.Equal(TextNode.CharacterSizeMode.CHARACTERSIZE_SCREEN_COORDS, t.getCharacterSizeMode());
    t.setMaximumWidth(100);
    t.setMaximumHeight(50);
    t.setLineSpacing(0.25f);
    Assert.Equal(new[] { 100, 50, 0.25f }, new[] { t.getMaximumWidth(), t.getMaximumHeight(), t.getLineSpacing() });
    t.setPosition(new Vec3(1, 2, 3));
    var p = t.getPosition();
    Assert.Equal(new[] { 1.0, 2, 3 }, new[] { p.X, p.Y, p.Z });
    t.setAlignment(TextNode.AlignmentType.ALIGMENT_CENTER_BASE_LINE);
    Assert.Equal(TextNode.AlignmentType.ALIGMENT_CENTER_BASE_LINE, t.getAlignment());
    t.setAxisAlignment(TextNode.AxisAlignment.AXISALIGMENT_USER_DEFINED_ROTATION);
    Assert.Equal(TextNode.AxisAlignment.AXISALIGMENT_USER_DEFINED_ROTATION, t.getAxisAlignment());
    t.setRotation(new Quat(0, 0, 0.6, 0.8));
    var q = t.getRotation();
    Assert.Equal(new[] { 0, 0, 0.6, 0.8 }, new[] { q.X, q.Y, q.Z, q.W });
    t.setAutoRotateToScreen(true);
    Assert.True(t.getAutoRotateToScreen());
    t.setLayout(TextNode.Layout.LAYOUT_VERTICAL);
    Assert.Equal(TextNode.Layout.LAYOUT_VERTICAL, t.getLayout());
    t.setDrawMode((uint)(TextNode.DrawModeMask.DRAWMODEMASK_TEXT | TextNode.DrawModeMask.DRAWMODEMASK_ALIGNMENT));
    // The OR of the two masks reads back as 9.
    Assert.Equal(9u, t.getDrawMode());
    t.setBoundingBoxMargin(0.5f);
    Assert.Equal(0.5f, t.getBoundingBoxMargin());
    t.setBoundingBoxColor(new Vec4(0, 0, 1, 0.5));
    Assert.Equal(new[] { 0, 0, 1, 0.5 }, V(t.getBoundingBoxColor()));
    t.setEnableDepthWrites(false);
    Assert.False(t.getEnableDepthWrites());
    t.setBackdropType(TextNode.BackdropType.BACKDROPTYPE_OUTLINE);
    Assert.Equal(TextNode.BackdropType.BACKDROPTYPE_OUTLINE, t.getBackdropType());
    t.setBackdropOffset(0.25f, 0.5f);
    Assert.Equal(new[] { 0.25f, 0.5f }, new[] { t.getBackdropHorizontalOffset(), t.getBackdropVerticalOffset() });
    // A single offset sets both directions.
    t.setBackdropOffset(0.125f);
    Assert.Equal(new[] { 0.125f, 0.125f }, new[] { t.getBackdropHorizontalOffset(), t.getBackdropVerticalOffset() });
    // With no arguments the offsets return to a default; the vertical one is 0.07.
    t.setBackdropOffset();
    Assert.Equal(0.07f, t.getBackdropVerticalOffset());
    t.setBackdropColor(new Vec4(0.5, 0.5, 0.5, 1));
    Assert.Equal(new[] { 0.5, 0.5, 0.5, 1 }, V(t.getBackdropColor()));
    t.setColorGradientMode(TextNode.ColorGradientMode.COLORGRADIENT_OVERALL);
    Assert.Equal(TextNode.ColorGradientMode.COLORGRADIENT_OVERALL, t.getColorGradientMode());
    t.setColorGradientCorners(new Vec4(1, 0, 0, 1), new Vec4(0, 1, 0, 1), new Vec4(0, 0, 1, 1), new Vec4(1, 1, 0, 1));
    // The sixteen expected numbers are the four setter arguments in their given order. So the
    // setter takes the corners as top-left, bottom-left, bottom-right, top-right.
    Assert.Equal(new[] { 1.0, 0, 0, 1, 0, 1, 0, 1, 0, 0, 1, 1, 1, 1, 0, 1 },
                 new[] { t.getColorGradientTopLeft(), t.getColorGradientBottomLeft(), t.getColorGradientBottomRight(), t.getColorGradientTopRight() }.SelectMany(V));
    // The clone keeps the ASCII text set last and the bounding box colour.
    var copy = t.clone().downCast<TextNode>();
    Assert.Equal("TextNode", copy.getClassName());
    Assert.Equal("plain", (string)copy.getText());
    Assert.Equal(new[] { 0, 0, 1, 0.5 }, V(copy.getBoundingBoxColor()));
  }

  [Fact]
  public void TextLayout() {
    var t = new TextNode();
    // A font file that does not exist still leaves the text laid out.
    t.setFont("no-such-font.ttf");  // osgText's default font lays it out
    t.setText("one\ntwo\nthree");
    Assert.Equal(3u, t.getLineCount());
    // Three lines must be taller than two character heights.
    Assert.True(t.getBound().yMax() - t.getBound().yMin() > 2 * t.getCharacterHeight());
    t.setText("one two three");
    double width = Width(t);
    Assert.Equal(1u, t.getLineCount());
    t.setText("one two three four five");
    Assert.True(Width(t) > width);
    // Capping the width at the width of three words forces the five words onto more lines, none
    // wider than the cap.
    t.setMaximumWidth((float)width);
    Assert.True(t.getLineCount() > 1 && Width(t) <= width);
  }
}

}
