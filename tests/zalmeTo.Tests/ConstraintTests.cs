/*
 * Checks how parameters hold their values inside constraints: a number range with a step, the
 * constraint of a bool parameter, an enumeration read from XML, and translated display text.
 * Parameters are loaded from XML through RefObject persistence and then rewrapped over the same
 * native handle without ownership. For that reason each test keeps the loaded object alive with
 * GC.KeepAlive until it is done. A callback subclass records the notifications that a constraint
 * rebuild sends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using zalmeTo.Base;
using Xunit;

namespace zalmeTo.Tests {

public class ConstraintTests {
  /// <summary>
  /// Records notifications in order. The changing entry notes whether the constraint is a number
  /// constraint, and the changed handler also runs the base handler.
  /// </summary>
  class ConstraintWatch : ConstraintCallback {
    public List<string> Seen = new List<string>();
    public override void onConstraintChanging(Constraint c) { Seen.Add("changing " + c.isNumberConstraint()); }
    public override void onConstraintChanged(Constraint c) { Seen.Add("changed"); base.onConstraintChanged(c); }
  }

  // A parameter stored in the plain XML format that RefObject persistence reads.
  static Parameter Load(string fields, out RefObject keep) {
    // The fields go inside one Parameter object element, and the string's length is passed along
    // with it.
    string xml = "<object class=\"Parameter\">" + fields + "</object>";
    keep = RefObject.loadFromXml(xml, xml.Length);
    // The returned wrapper does not own the handle, so the caller must keep keep alive while using
    // it.
    return new Parameter(RefObject.getCPtr(keep).Handle, false);
  }

  /// <summary>
  /// Renders the type and value, or "invalid", so variants of different types never compare equal
  /// as text.
  /// </summary>
  static string Text(CwVariant v) { return v.isValid() ? v.getType() + " " + v : "invalid"; }

  [Fact]
  public void Constraints() {
    // A value of 2 constrained to 0 through 10 in steps of 0.5.
    var p = Load("<key>len</key><value type=\"6\">2</value><constraint><object class=\"NumberConstraint\">" +
                 "<min>0</min><max>10</max><step>0.5</step></object></constraint>", out RefObject keep);
    // 12 is clamped to the maximum, 10.
    p.setValue(new CwVariant(12.0));
    Assert.Equal(10.0, p.vDouble());
    // 3.3 snaps to the nearest step, 3.5.
    p.setValue(new CwVariant(3.3));
    Assert.Equal(3.5, p.vDouble());
    // A non-numeric string is rejected, and the value stays 3.5.
    p.setValue(new CwVariant("long"));
    Assert.Equal(3.5, p.vDouble());
    var c = p.getConstraint();
    Assert.True(c.isNumberConstraint());
    Assert.Equal(0.0, c.getFirstValue().toDouble());
    Assert.Equal(10.0, c.getLastValue().toDouble());
    foreach (var v in new[] { new CwVariant(3.5), new CwVariant(4), new CwVariant(3.3), new CwVariant(-2), new CwVariant("x") }) {
      var near = c.getNearestValue(v);
      // A valid value is its own nearest value; an invalid one maps to something else, and any
      // nearest value returned is itself valid.
      Assert.Equal(c.checkValidValue(v), Text(near) == Text(v));
      Assert.True(!near.isValid() || c.checkValidValue(near));
    }
    // -2 clamps to the minimum and comes back as an Int 0.
    Assert.Equal("Int 0", Text(c.getNearestValue(new CwVariant(-2))));
    var value = new CwVariant(7.8);
    var wasValid = new CwVariant();
    // constrainValue rewrites value in place to 8, the step nearest 7.8, returns true and writes
    // false into wasValid because 7.8 was off the step.
    Assert.True(c.constrainValue(value, wasValid));
    Assert.Equal(8.0, value.toDouble());
    Assert.False(wasValid.toBool());

    var on = new Parameter("on", new CwVariant(true));
    // Neither the integer 0 nor the string "false" is accepted by the bool constraint, so the
    // value stays true.
    on.setValue(new CwVariant(0));
    on.setValue(new CwVariant("false"));
    Assert.True(on.vBool());
    on.setValue(new CwVariant(false));
    Assert.False(on.vBool());
    var b = on.getConstraint();
    Assert.True(b.isBoolConstraint() && !b.isNumberConstraint());
    // An integer is neither valid nor mapped to a nearest value here.
    Assert.False(b.checkValidValue(new CwVariant(1)) || b.getNearestValue(new CwVariant(1)).isValid());
    // A plain Constraint accepts any value.
    Assert.True(new Constraint().checkValidValue(new CwVariant("anything")));

    var watch = new ConstraintWatch();
    c.registerCallback(watch);
    // A rebuild through a fresh getConstraint wrapper still reaches the callback registered on c,
    // so both wrappers reach one native constraint.
    p.getConstraint().rebuild();
    c.unregisterCallback(watch);
    // After unregistering, a second rebuild records nothing.
    c.rebuild();
    Assert.Equal("changing True changed", string.Join(" ", watch.Seen));
    GC.KeepAlive(keep);
  }

  [Fact]
  public void Enumerations() {
    var png = Path.Combine(Path.GetTempPath(), "enumeration-" + Guid.NewGuid() + ".png");
    var image = new Image();
    // A 4 by 2 RGB image whose PNG bytes become hex text for the first enumeration's image field.
    image.allocate(4, 2, Image.PixelFormat.PIXELFORMAT_RGB, Image.PixelType.PIXELTYPE_UNSIGNED_BYTE, 1);
    Assert.True(image.save(png));
    string hex = Convert.ToHexString(File.ReadAllBytes(png));
    var file = Path.Combine(Path.GetTempPath(), "enumeration-" + Guid.NewGuid() + ".xml");
    // Three enumerations with values 1, 2 and 3. Only red has an image id and image, and blue is
    // marked inactive.
    File.WriteAllText(file, "<object class=\"Parameter\"><key>color</key><value type=\"2\">1</value>" +
        "<constraint><object class=\"EnumerationConstraint\">" +
        "<object class=\"Enumeration\"><value type=\"2\">1</value><display>red</display><imageId>7</imageId><image>" + hex + "</image></object>" +
        "<object class=\"Enumeration\"><value type=\"2\">2</value><display>green</display></object>" +
        "<object class=\"Enumeration\"><value type=\"2\">3</value><display>blue</display><active>0</active></object>" +
        "</object></constraint></object>");
    var keep = RefObject.loadFromFile(file);
    var p = new Parameter(RefObject.getCPtr(keep).Handle, false);
    var c = p.getConstraint();
    Assert.True(c.isSimpleEnumerationConstraint());
    // The constraint is rewrapped as an EnumerationConstraint over its native handle.
    var e = new EnumerationConstraint(Constraint.getCPtr(c).Handle, false);
    Assert.Equal(3u, e.getNumEnumerations());
    var seen = new List<string>();
    for (uint i = 0; i < e.getNumEnumerations(); i++) {
      var item = e.getEnumeration(i);
      seen.Add(item.getValue().toInt() + " " + item.getDisplayValue(null) + " " + item.isActive());
    }
    Assert.Equal(new[] { "1 red True", "2 green True", "3 blue False" }, seen);
    // Index 3 is past the three entries and gives an invalid enumeration rather than an exception.
    Assert.False(e.getEnumeration(3).isValid());

    // 2.0 is stored as the enumeration's Int 2, whose display text is green.
    p.setValue(new CwVariant(2.0));
    Assert.Equal("Int 2", Text(p.getValue()));
    Assert.Equal("green", (string)p.getDisplayValue(null));
    p.setValue(new CwVariant(3));
    // After trying 3, which is inactive, and 9, which is not listed, the value is 2.
    p.setValue(new CwVariant(9));
    Assert.Equal(2, p.vInt());
    // The default is the first entry and the last value is the last entry, even though that entry
    // is inactive.
    Assert.Equal(1, c.getDefaultValue().toInt());
    Assert.Equal(3, c.getLastValue().toInt());

    var red = e.getEnumeration(0);
    Assert.Equal(7, red.getImageId());
    Assert.Equal(hex, Convert.ToHexString(red.getImageRawData().ToArray()));
    Assert.Equal(4u, red.getImage().getWidth());
    // The two-argument overload yields a 2-wide image from the same data.
    Assert.Equal(2u, red.getImage(2, 8).getWidth());
    // An enumeration without image data gives an empty image of width 0.
    Assert.Equal(0u, e.getEnumeration(1).getImage().getWidth());
    // The clone carries the enumerations over, including their display text and image bytes.
    var copy = p.clone();
    var q = new Parameter(RefObject.getCPtr(copy).Handle, false).getConstraint();
    var f = new EnumerationConstraint(Constraint.getCPtr(q).Handle, false);
    Assert.Equal("blue", (string)f.getEnumeration(2).getDisplayValue(null));
    Assert.Equal(hex, Convert.ToHexString(f.getEnumeration(0).getImageRawData().ToArray()));
    // Each wrapper built over a borrowed handle needs its owner kept alive up to this point.
    GC.KeepAlive(copy);
    GC.KeepAlive(q);
    GC.KeepAlive(c);
    GC.KeepAlive(keep);
    File.Delete(png);
    File.Delete(file);
  }

  [Fact]
  public void Translations() {
    var file = Path.Combine(Path.GetTempPath(), "translation-" + Guid.NewGuid() + ".txt");
    // One key=value pair per line; the spaces around = in the width line are trimmed, while red
    // has none.
    File.WriteAllText(file, "# German\nwidth = Breite\nred=rot\n");
    var td = new TranslationDatabase(file);
    td.addTranslationValue("height=Höhe");
    Assert.True(td.contains("width") && td.contains("height"));
    Assert.False(td.contains("depth"));
    Assert.Equal("rot", (string)td.translate("red"));
    // A key without an entry translates to itself.
    Assert.Equal("blue", (string)td.translate("blue"));

    var p = new Parameter("width", new CwVariant("red"));
    // With a database both key and value are translated; with null they come back unchanged.
    Assert.Equal("Breite", (string)p.getDisplayKey(td));
    Assert.Equal("rot", (string)p.getDisplayValue(td));
    Assert.Equal("width", (string)p.getDisplayKey(null));
    Assert.Equal("red", (string)p.getDisplayValue(null));
    // The display key replaces the key that is looked up for translation.
    p.setDisplayKey("height");
    Assert.Equal("Höhe", (string)p.getDisplayKey(td));
    Assert.Equal("rot", (string)p.getConstraint().getDisplayValue(new CwVariant("red"), td));

    var copy = td.clone();
    var cloned = new TranslationDatabase(RefObject.getCPtr(copy).Handle, false);
    Assert.Equal("Höhe", (string)cloned.translate("height"));
    GC.KeepAlive(copy);
    // A file that does not exist throws IOException from the constructor.
    Assert.Throws<IOException>(() => new TranslationDatabase(file + ".missing"));
    File.WriteAllText(file, "depth=Tiefe\n");
    // setLocation reloads from the rewritten file, dropping entries added earlier such as height.
    cloned.setLocation(file);
    Assert.False(cloned.contains("height"));
    Assert.Equal("Tiefe", (string)cloned.translate("depth"));
    File.Delete(file);
  }
}

}
