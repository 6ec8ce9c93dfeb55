/*
 * Tests ParametricSystem: building and querying its parameters, evaluating expressions against
 * them, rebuilds and nested edit batches with callbacks, hashing, translation and referenced
 * files, copying, and file save and read. Door() gives each test a fresh system: width 2, height
 * 3, mode "round", and area bound to width * height. Area changes only on rebuild or at the final
 * endEdit of a batch, and the assertions trace it with numbers.
 */
using System;
using System.IO;
using zalmeTo.Base;
using Xunit;

namespace zalmeTo.Tests {

public class ParametricSystemTests {
  class Counter : ParametricSystemCallback {
    public int rebuilt, contaminated;
    public override void onRebuildFinished(ParametricSystem s) { rebuilt++; }
    public override void onContaminated(ParametricSystem s) { contaminated++; base.onContaminated(s); }
  }
  class SetCounter : ParameterCallback {
    public int set;
    public override void onSetParameter(Parameter p, Options o) { set++; }
  }

  static ParametricSystem Door() {
    var ps = new ParametricSystem();
    ps.addParameter("width", new CwVariant(2.0));
    ps.addParameter("height", new CwVariant(3.0));
    ps.addParameter("mode", new CwVariant("round"));
    // area starts at 0 and keeps that value until a rebuild evaluates its binding.
    ps.addParameter("area", new CwVariant(0.0)).setExpressionBound("width * height");
    return ps;
  }

  static double Value(ParametricSystem ps, string key) { return ps.findParameter(key).vDouble(); }

  [Fact]
  public void BuildingASystem() {
    var ps = Door();
    // insertParameter places depth before height, so the order is width, depth, height, mode,
    // area.
    var depth = ps.insertParameter("depth", new CwVariant(1.0), ps.findParameter("height"));
    // With the value first and "_n" second, the key is generated and ends in "_n".
    var gen = ps.addParameter(new CwVariant(4), "_n");
    Assert.Equal(6u, ps.getNumParameters());
    Assert.Equal("depth", (string)ps.getParameter(1).getKey());
    Assert.False(ps.getParameter(9).isValid());
    Assert.EndsWith("_n", (string)gen.getKey());
    Assert.Equal(4, ps.findParameter(gen.getKey()).vInt());
    ps.getParameter(0).setValue(new CwVariant(5.0));
    Assert.Equal(5.0, Value(ps, "width"));
    ps.findParameter("mode").setTag("shape");
    Assert.Equal("mode", (string)ps.findParameterByTag("shape").getKey());
    // The Safe variant returns an invalid handle for an unknown tag, while findParameterByTag
    // throws.
    Assert.False(ps.findParameterByTagSafe("none").isValid());
    Assert.ThrowsAny<Exception>(() => ps.findParameterByTag("none"));

    // The pattern "*e*" matches 4 of the 6 keys; width has no e.
    Assert.Equal(4u, ps.getAllParameters("*e*").size());
    // Every parameter except the bound area counts as input: 5.
    Assert.Equal(5u, ps.getInputParameters("").size());
    depth.setIsTemplate(true);
    // A template parameter is left out of the input UI list: 5 - 1 = 4.
    Assert.Equal(4u, ps.getInputUiParameters().size());
    Assert.False(ps.isInputUiParameter(depth));
    Assert.True(ps.isInputUiParameter(ps.findParameter("width")));
    ps.findParameter("width").setUIGroup("size");
    ps.findParameter("height").setUIGroup("size");
    // The "size" group plus a group for the ungrouped parameters makes 2. The pattern "h*" keeps
    // only height, so 1 group.
    Assert.Equal(2u, ps.getGroupedParameters("").getNumParametersGroups());
    Assert.Equal(1u, ps.getGroupedParameters("h*").getNumParametersGroups());

    // The expression gets a prefixed key and is evaluated at once: width 5 / 2 = 2.5. Asking again
    // for the same expression returns the same parameter despite the extra argument.
    var half = ps.findOrAddExpression("width / 2", new CwVariant(0.0));
    Assert.StartsWith(Parameter.indexExpPrefix(), (string)half.getKey());
    Assert.Equal(2.5, half.vDouble());
    Assert.Equal(half.getUniqueId(), ps.findOrAddExpression("width / 2", new CwVariant(0.0), "x").getUniqueId());

    // 6 parameters plus the expression parameter make 7; removing two leaves 5.
    ps.removeParameter(depth);
    ps.removeParameter("mode");
    Assert.Equal(5u, ps.getNumParameters());
    Assert.False(ps.findParameter("mode").isValid());
  }

  [Fact]
  public void Expressions() {
    var ps = Door();
    Assert.Equal(6.0, ps.evaluateExpression("width * height").toDouble());
    // A comparison joined with a string equality in single quotes yields a Bool variant.
    var test = ps.evaluateExpression("width < height && mode == 'round'");
    Assert.Equal(CwVariant.Type.Bool, test.getType());
    Assert.True(test.toBool());
    Assert.Equal("wide", (string)ps.evaluateExpression("width > 1 ? \"wide\" : \"narrow\"").toString());
    // String plus number concatenates, and the double 2.0 prints as "2".
    Assert.Equal("round 2", (string)ps.evaluateExpression("(mode + \" \") + width").toString());
    Assert.Equal(3.0, ps.evaluateExpression("max(width, height)").toDouble());
    // A syntax error, the unknown key depth, and arithmetic on a string each give an invalid
    // variant instead of throwing.
    Assert.False(ps.evaluateExpression("width +").isValid());
    Assert.False(ps.evaluateExpression("depth * 2").isValid());
    Assert.False(ps.evaluateExpression("mode * 2").isValid());

    // Setting width does not re-evaluate area: it stays 0 until rebuild gives 4 * 3 = 12.
    ps.findParameter("width").setValue(new CwVariant(4.0));
    Assert.Equal(0.0, Value(ps, "area"));
    ps.rebuild();
    Assert.Equal(12.0, Value(ps, "area"));
    // half sits first in the list yet depends on area. After the batch, area is 4 * 5 = 20 and
    // half is 10.
    ps.insertParameter("half", new CwVariant(0.0), ps.getParameter(0)).setExpressionBound("area / 2");
    ps.beginEdit();
    ps.findParameter("height").setValue(new CwVariant(5.0));
    ps.endEdit();
    Assert.Equal(20.0, Value(ps, "area"));
    Assert.Equal(10.0, Value(ps, "half"));
  }

  [Fact]
  public void RebuildAndCallbacks() {
    var ps = Door();
    var cb = new Counter();
    ps.registerCallback(cb);
    ps.rebuild();
    Assert.Equal(1, cb.rebuilt);
    Assert.False(ps.isDirty());
    // Two changes after a clean rebuild raise one contamination, since only the change from clean
    // to dirty counts.
    ps.findParameter("width").setValue(new CwVariant(3.0));
    ps.findParameter("height").setValue(new CwVariant(4.0));
    Assert.True(ps.isDirty());
    Assert.Equal(1, cb.contaminated);
    ps.rebuild();
    Assert.False(ps.isDirty());

    var set = new SetCounter();
    ps.findParameter("width").registerCallback(set);
    // Edits nest. The inner endEdit does not rebuild, so the counts stay at (1, 2) and area keeps
    // 3 * 4 = 12.
    ps.beginEdit();
    ps.beginEdit();
    ps.findParameter("width").setValue(new CwVariant(1.0));
    ps.findParameter("width").setValue(new CwVariant(1.5));
    ps.endEdit();
    Assert.True(ps.isDirty());
    Assert.Equal((1, 2, 12.0), (cb.contaminated, cb.rebuilt, Value(ps, "area")));
    // The outer endEdit rebuilds: area 1.5 * 4 = 6, one contamination for the batch.
    // onSetParameter fires once although width was set twice.
    ps.endEdit(new Options());
    Assert.Equal(1, set.set);
    Assert.Equal((2, 3, 6.0), (cb.contaminated, cb.rebuilt, Value(ps, "area")));
    Assert.False(ps.isDirty());

    // With rebuild disabled, the batch still contaminates and area reads 2 * 4 = 8, but no rebuild
    // finishes and the system stays dirty.
    ps.setRebuildEnabled(false);
    ps.beginEdit();
    ps.findParameter("width").setValue(new CwVariant(2.0));
    ps.endEdit();
    Assert.Equal((3, 3, 8.0), (cb.contaminated, cb.rebuilt, Value(ps, "area")));
    Assert.True(ps.isDirty());
    ps.setRebuildEnabled(true);
    // The callback is unregistered before this rebuild, so the count stays at 3.
    ps.unregisterCallback(cb);
    ps.rebuild();
    Assert.Equal(3, cb.rebuilt);
  }

  [Fact]
  public void Hash() {
    var a = Door();
    var b = Door();
    Assert.Equal(a.recalculateHash().ToArray(), b.recalculateHash().ToArray());
    // The left argument is computed first, so getHash returns the stored result of the latest
    // recalculation.
    Assert.Equal(a.recalculateHash(true).ToArray(), a.getHash().ToArray());
    b.findParameter("width").setValue(new CwVariant(9.0));
    Assert.NotEqual(a.recalculateHash(true).ToArray(), b.recalculateHash(true).ToArray());
    // With width 2 the relevance test is false, so mode's value is left out of the relevant-only
    // hash but stays in the full one.
    a.findParameter("mode").setRelevantValueExpression("width > 5");
    var relevant = a.recalculateHash(true).ToArray();
    var all = a.recalculateHash(false).ToArray();
    a.findParameter("mode").setValue(new CwVariant("square"));
    Assert.Equal(relevant, a.recalculateHash(true).ToArray());
    Assert.NotEqual(all, a.recalculateHash(false).ToArray());
  }

  [Fact]
  public void DocumentContent() {
    var dir = Directory.CreateTempSubdirectory().FullName;
    Directory.CreateDirectory(Path.Combine(dir, "img"));
    File.WriteAllText(Path.Combine(dir, "img", "a.png"), "");
    File.WriteAllText(Path.Combine(dir, "de.txt"), "width=Breite\n");
    var ps = Door();
    // The document location gives the base folder for the relative names de.txt and img/a.png.
    ps.setDocumentLocation(Path.Combine(dir, "door.ps"));
    ps.setType("door");
    Assert.Equal("door", (string)ps.getDisplayName());
    ps.setTranslationDatabase("de", "de.txt");
    Assert.Equal("Breite", (string)ps.findParameter("width").getDisplayKey(ps.getTranslationDatabase()));
    ps.getTranslationDatabase().addTranslationValue("height=Hoehe");
    Assert.True(ps.getTranslationDatabase().contains("height"));
    ps.addParameter("image", new CwVariant("img/a.png"));
    ps.addParameter("missing", new CwVariant("img/b.png"));
    // Only path values that resolve to an existing file under the given folder count: a.png does,
    // b.png does not, and the other folder matches nothing.
    Assert.Equal(1u, ps.getReferencedPathParameters(dir).size());
    Assert.Equal(0u, ps.getReferencedPathParameters(Path.Combine(dir, "other")).size());

    var copy = new ParametricSystem();
    // downCast gives a second handle to the same object, so copyFrom through copy shows on same.
    var same = Referenced.downCast<ParametricSystem>(copy);
    copy.copyFrom(ps);
    Assert.Equal(6u, same.getNumParameters());
    Assert.True(same.getTranslationDatabase().contains("width"));
    copy.findParameter("width").setValue(new CwVariant(9.0));
    copy.rebuild();
    // The copy is independent: its area is 9 * 3 = 27 while ps keeps width 2.
    Assert.Equal((27.0, 2.0), (Value(copy, "area"), Value(ps, "width")));
    // Wrapping a Parameter as a ParametricSystem gives an invalid handle.
    Assert.False(new ParametricSystem(ps.findParameter("width")).isValid());
  }

  [Fact]
  public void Files() {
    var dir = Directory.CreateTempSubdirectory().FullName;
    var ps = Door();
    // copy is bound to width, so the round trip must keep the binding: after reading, width 7
    // gives copy 7 and area 7 * 3 = 21.
    ps.addParameter("copy", new CwVariant(0.0)).setExternalParameterBound(ps.findParameter("width"));
    foreach (bool compressed in new[] { false, true }) {
      var path = Path.Combine(dir, "door" + compressed + ".ps");
      Assert.True(ps.saveToFile(path, compressed));
      // An uncompressed file starts with '<'; a compressed one does not.
      Assert.Equal(compressed, File.ReadAllBytes(path)[0] != '<');
      var look = new Options();
      look.addLocation(dir);
      // The uncompressed file is read by bare name through the search location in Options, the
      // compressed one by full path. Both report the full path as the document location.
      var r = compressed ? ParametricSystem.readFromFile(path) : ParametricSystem.readFromFile(Path.GetFileName(path), look);
      Assert.Equal(path, (string)r.documentLocation());
      // Door's four parameters plus copy.
      Assert.Equal(5u, r.getNumParameters());
      Assert.Equal("round", (string)r.findParameter("mode").getValue().toString());
      Assert.Equal("width * height", (string)r.findParameter("area").getExpression());
      Assert.True(r.findParameter("width").getConstraint().isNumberConstraint());
      r.findParameter("width").setValue(new CwVariant(7.0));
      r.rebuild();
      Assert.Equal((21.0, 7.0), (Value(r, "area"), Value(r, "copy")));
    }
    Assert.False(ParametricSystem.readFromFile(Path.Combine(dir, "none.ps")).isValid());
    Assert.True(ps.saveToFile(Path.Combine(dir, "form" + ParametricSystem.uiTemplateExt())));
    // readUiTemplate takes a name without the extension; an unknown name gives an invalid system.
    Assert.True(ParametricSystem.readUiTemplate("form").isValid());
    Assert.False(ParametricSystem.readUiTemplate("none").isValid());
  }
}

}
