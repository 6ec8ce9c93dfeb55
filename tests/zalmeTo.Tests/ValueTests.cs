/*
 * Checks CwVariant typed values, RefObject names and user values, and Options used when saving and
 * locating files. Values are built from C# literals, parsed from text with setValueFromString, and
 * saved to temporary files and read back. Sample and AssertSample share one fixture, so clones,
 * files in several formats and serialized bytes are all checked against the same expectations. The
 * facts that create temporary files or directories delete them in finally blocks.
 */
using System;
using System.IO;
using zalmeTo.Base;
using Xunit;

namespace zalmeTo.Tests {

public class ValueTests {
  /// <summary>
  /// Unique file name in the system temp folder with the given extension.
  /// </summary>
  static string TempPath(string ext) { return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ext); }

  [Fact]
  public void Variants() {
    var i = new CwVariant(42);
    Assert.Equal(CwVariant.Type.Int, i.getType());
    Assert.True(i.isNumeric() && i.isValid());
    Assert.Equal(42.0, i.toDouble());
    Assert.Equal("42", i.ToString());
    var d = new CwVariant(2.5);
    Assert.Equal(CwVariant.Type.Double, d.getType());
    Assert.Equal("2.5", d.ToString());
    // Converting 2.5 to int gives 3, rounding up rather than truncating to 2.
    Assert.Equal(3, d.toInt());
    var s = new CwVariant("Größe 12");
    Assert.Equal(CwVariant.Type.String, s.getType());
    Assert.False(s.isNumeric());
    Assert.Equal("Größe 12", s.asString());
    // Text that is not a number gives NaN from toNumber, and its bytes are UTF-8, so ö appears as
    // C3 B6.
    Assert.True(double.IsNaN(s.toNumber()));
    Assert.Equal(new byte[] { 0x47, 0x72, 0xC3, 0xB6 }, s.toByteArray().left(4).ToArray());
    Assert.True(new CwVariant(true).toBool());
    Assert.Equal(CwVariant.Type.Float, new CwVariant(0.1f).getType());
    Assert.Equal("0.1", new CwVariant(0.1f).ToString());
    Assert.Equal(CwVariant.Type.UChar, new CwVariant((byte)200).getType());
    Assert.Equal(200, new CwVariant((byte)200).asUChar());
    Assert.Equal('x', new CwVariant('x').toChar());
    Assert.Equal(CwVariant.Type.Short, new CwVariant((short)-3).getType());
    Assert.False(new CwVariant().isValid());

    var n = new CwVariant(CwVariant.Type.Int);
    // Parsing accepts surrounding spaces but rejects words and values outside the int range
    // (3000000000 exceeds 2147483647); a rejected parse keeps the earlier 17.
    Assert.True(n.setValueFromString(" 17 "));
    Assert.Equal(17, n.toInt());
    Assert.False(n.setValueFromString("seventeen"));
    Assert.False(n.setValueFromString("3000000000"));
    Assert.Equal(17, n.toInt());
    // updateValue takes over the other variant's type as well as its value, turning this Int into
    // a String.
    n.updateValue(s);
    Assert.Equal(CwVariant.Type.String, n.getType());
    Assert.Equal("Größe 12", n.ToString());

    string path = TempPath(".xml");
    try {
      Assert.True(d.saveToFile(path));
      var back = CwVariant.readFromFile(path);
      Assert.Equal(CwVariant.Type.Double, back.getType());
      Assert.Equal(2.5, back.toDouble());
    } finally {
      File.Delete(path);
    }
    // Reading the deleted file gives an invalid variant rather than an exception.
    Assert.False(CwVariant.readFromFile(path).isValid());
  }

  [Fact]
  public void VariantTextRules() {
    var b = new CwVariant(false);
    // Boolean parsing ignores case but rejects other words.
    Assert.True(b.setValueFromString("TRUE"));
    Assert.True(b.toBool());
    Assert.False(b.setValueFromString("maybe"));
    var us = new CwVariant((ushort)1);
    // Unsigned short parsing stays within 0..65535, so both -1 and 70000 fail.
    Assert.False(us.setValueFromString("-1"));
    Assert.False(us.setValueFromString("70000"));
    Assert.True(us.setValueFromString("65535"));
    var c = new CwVariant('a');
    // A char variant accepts exactly one character.
    Assert.False(c.setValueFromString("ab"));
    Assert.True(c.setValueFromString("z"));
    Assert.Equal("z", c.ToString());
    var date = new CwVariant(CwVariant.Type.Date);
    // Dates are checked against the calendar: February 29 parses only in a leap year.
    Assert.True(date.setValueFromString("2024-02-29"));
    Assert.False(date.setValueFromString("2023-02-29"));
    var color = new CwVariant(CwVariant.Type.Color);
    Assert.True(color.isColor());
    // Colors parse from # followed by six or eight hex digits and print back in the same form; a
    // color name is rejected.
    Assert.True(color.setValueFromString("#ff8000"));
    Assert.Equal("#ff8000", new CwVariant(color.asColor()).ToString());
    Assert.True(color.setValueFromString("#80ff8000"));
    Assert.Equal("#80ff8000", color.ToString());
    Assert.False(color.setValueFromString("orange"));
  }

  [Fact]
  public void VariantLists() {
    var list = new StringList("a b");
    var v = new CwVariant(list);
    // The variant copies the list when it is built, so adding c afterwards leaves it with two
    // entries, printed comma-separated.
    list.add("c");
    Assert.True(v.isStringList());
    Assert.Equal(2u, v.asStringList().size());
    Assert.Equal("a, b", v.ToString());
    Assert.True(v.setValueFromString("x, y, z"));
    Assert.Equal("y", (string)v.asStringList().get(1));

    var bytes = new CwVariant(ByteArray.FromArray(new byte[] { 1, 2 }));
    Assert.True(bytes.isByteArray());
    Assert.Equal("0102", bytes.ToString());
    // Byte arrays print and parse as hex pairs, and 0g fails because g is not a hex digit.
    Assert.False(bytes.setValueFromString("0g"));
    Assert.True(bytes.setValueFromString("ff00"));
    Assert.Equal(new byte[] { 0xFF, 0 }, bytes.toByteArray().ToArray());

    // true shares the source bytes and false copies them: after 7 is appended to the source, the
    // shallow variant sees 3 bytes and the deep one still 2.
    var shallow = new CwVariant(bytes, true);
    var deep = new CwVariant(bytes, false);
    bytes.asByteArray().append(7);
    Assert.Equal(3u, shallow.asByteArray().size());
    Assert.Equal(2u, deep.asByteArray().size());
    Assert.False(bytes.asStringList().isValid());

    var arr = new CwVariant(CwVariant.Type.Double2DimArray);
    // Rows are separated by semicolons and values by spaces, and a row shorter than the first
    // makes the parse fail.
    Assert.True(arr.setValueFromString("1 2; 3 4.5"));
    Assert.Equal("1 2; 3 4.5", arr.ToString());
    Assert.False(arr.setValueFromString("1 2; 3"));
    var grid = new Double2DimArray(2, 2);
    // set takes the row and then the column, so row 1, column 0 holds 3, printed as 0 0; 3 0.
    grid.set(1, 0, 3);
    Assert.Equal("0 0; 3 0", new CwVariant(grid).ToString());
    var da = new CwVariant(new DoubleArray(2, 1.5));
    Assert.True(da.isDoubleArray());
    Assert.Equal(1.5, da.asDoubleArray().get(1));
    var one = new CwVariant(CwVariant.Type.DoubleArray);
    // A one-dimensional array parses commas and exponent notation but prints space-separated, so
    // 1e3 comes back as 1000.
    Assert.True(one.setValueFromString("0.5, 1e3"));
    Assert.Equal("0.5 1000", one.ToString());

    string path = TempPath(".xml");
    try {
      Assert.True(arr.saveToFile(path));
      Assert.Equal("1 2; 3 4.5", CwVariant.readFromFile(path).ToString());
    } finally {
      File.Delete(path);
    }
  }
  /// <summary>
  /// Shared fixture: a named RefObject with a double and a string-list user value, which
  /// AssertSample checks after every copy, load or deserialize.
  /// </summary>
  static RefObject Sample() {
    var o = new RefObject();
    o.Name = "Träger";
    o.addOrUpdateUserValue("length", new CwVariant(2.5));
    o.addOrUpdateUserValue("tags", new CwVariant(new StringList("a b")));
    return o;
  }

  static void AssertSample(RefObject o) {
    Assert.True(o.isValid());
    Assert.Equal("RefObject", o.getClassName());
    Assert.Equal("Träger", o.Name);
    Assert.Equal(2u, o.getNumUserValues());
    Assert.Equal(2.5, o.getUserValue("length").toDouble());
    Assert.Equal("a, b", o.getUserValue("tags").ToString());
  }

  [Fact]
  public void NamesAndUserValues() {
    var o = new RefObject();
    o.setName("beam");
    Assert.Equal("beam", (string)o.getName());
    Assert.Equal("beam", (string)o.getDisplayName());
    Assert.Equal("RefObject", (string)o.getClassId());
    o.addOrUpdateUserValue("a", new CwVariant(1));
    o.addOrUpdateUserValue("b", new CwVariant("two"));
    o.addOrUpdateUserValue("c", new CwVariant(3.0));
    // Updating an existing key replaces its value without adding an entry, so the count stays 3;
    // removing b then shifts c to index 1, which leaves index 2 out of range.
    o.addOrUpdateUserValue("a", new CwVariant(10));
    Assert.Equal(3u, o.getNumUserValues());
    Assert.Equal(10, o.getUserValue("a").toInt());
    o.removeUserValue("b");
    Assert.Equal(2u, o.getNumUserValues());
    Assert.Equal("c", (string)o.getUserValueKey(1));
    Assert.Equal(3.0, o.getUserValue(1).toDouble());
    Assert.False(o.getUserValue("b").isValid());
    Assert.Throws<IndexOutOfRangeException>(() => o.getUserValueKey(2));

    var v = new CwVariant(5);
    // Stored values are copied on the way in and on the way out: neither changing v nor changing
    // the variant returned by getUserValue alters the stored 5.
    o.addOrUpdateUserValue("d", v);
    v.updateValue(new CwVariant(6));
    o.getUserValue("d").updateValue(new CwVariant(7));
    Assert.Equal(5, o.getUserValue("d").toInt());
  }

  [Fact]
  public void CloneAndPersistence() {
    RefObject o = Sample();
    AssertSample(o.clone());
    var inner = new RefObject();
    inner.Name = "inner";
    o.addOrUpdateUserValue("part", new CwVariant(inner));
    // A RefObject held in a user value keeps its name through clone.
    Assert.Equal("inner", o.clone().getUserValue("part").asRefObject().Name);
    o.removeUserValue("part");

    string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    Directory.CreateDirectory(dir);
    try {
      string plain = Path.Combine(dir, "plain.xml"), packed = Path.Combine(dir, "packed.bin");
      Assert.True(o.saveToFile(plain));
      AssertSample(RefObject.loadFromFile(plain));
      AssertSample(RefObject.loadFromXml(plain));
      AssertSample(RefObject.loadFromXml(File.ReadAllText(plain), 0));
      // The second argument writes a form in which the name does not appear as plain text, yet
      // loadFromFile reads it back without being told the format.
      Assert.True(o.saveToFile(packed, true));
      Assert.DoesNotContain("Träger", File.ReadAllText(packed));
      AssertSample(RefObject.loadFromFile(packed));

      var options = new Options();
      options.setOptionString("compressed");
      Assert.True(o.saveToFile(Path.Combine(dir, "opt.bin"), options));
      Assert.False(File.ReadAllText(Path.Combine(dir, "opt.bin")).StartsWith("<"));
      // A bare file name is found only through the locations in the options, so loading fails
      // until dir is added.
      Assert.False(RefObject.loadFromFile("opt.bin", new Options()).isValid());
      options.addLocation(dir);
      AssertSample(RefObject.loadFromFile("opt.bin", options));

      // A missing file or truncated XML gives an invalid object rather than an exception.
      Assert.False(RefObject.loadFromFile(Path.Combine(dir, "missing.xml")).isValid());
      Assert.False(RefObject.loadFromXml("<object class=", 0).isValid());
    } finally {
      Directory.Delete(dir, true);
    }

    AssertSample(RefObject.deserialize(o.serialize()));
    // serialize(true) produces bytes in which the name is readable text; both forms deserialize
    // back to the sample, while three arbitrary bytes give an invalid object.
    ByteArray ascii = o.serialize(true);
    Assert.Contains("Träger", (string)CwString.fromByteArray(ascii));
    AssertSample(RefObject.deserialize(ascii));
    Assert.False(RefObject.deserialize(ByteArray.FromArray(new byte[] { 1, 2, 3 })).isValid());
  }

  [Fact]
  public void OptionSettings() {
    var o = new Options();
    o.setOptionString("compressed precision=3");
    o.setPluginStringData("format", "xml");
    o.setUserData(new RefObject());
    o.setDatabasePath("/nowhere");
    o.addDatabasePath("/elsewhere");
    Options c = o.clone();
    // The clone is independent: clearing the option string and changing format on the original
    // leave the clone's values unchanged.
    o.setOptionString("");
    o.setPluginStringData("format", "bin");
    Assert.Equal("compressed precision=3", (string)c.getOptionString());
    Assert.Equal("xml", (string)c.getPluginStringData("format"));
    Assert.Equal("bin", (string)o.getPluginStringData("format"));
    // Unknown plugin keys give an empty string and null data.
    Assert.Equal("", (string)c.getPluginStringData("missing"));
    Assert.Null(c.getPluginData("missing"));

    string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    Directory.CreateDirectory(dir);
    try {
      Sample().saveToFile(Path.Combine(dir, "s.xml"));
      c.addDatabasePath(dir);
      AssertSample(RefObject.loadFromFile("s.xml", c));
      // setDatabasePath replaces the search list and so drops dir; the load then fails until
      // addLocation brings dir back, and fails again after removeLocation.
      c.setDatabasePath("/nowhere");
      Assert.False(RefObject.loadFromFile("s.xml", c).isValid());
      c.addLocation(dir);
      Assert.True(RefObject.loadFromFile("s.xml", c).isValid());
      c.removeLocation(dir);
      Assert.False(RefObject.loadFromFile("s.xml", c).isValid());
    } finally {
      Directory.Delete(dir, true);
    }
  }
}

}
