using System;
using System.IO;
using zalmeTo.Base;
using Xunit;

namespace zalmeTo.Tests {

public class ValueTests {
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
    Assert.Equal(3, d.toInt());
    var s = new CwVariant("Größe 12");
    Assert.Equal(CwVariant.Type.String, s.getType());
    Assert.False(s.isNumeric());
    Assert.Equal("Größe 12", s.asString());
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
    Assert.True(n.setValueFromString(" 17 "));
    Assert.Equal(17, n.toInt());
    Assert.False(n.setValueFromString("seventeen"));
    Assert.False(n.setValueFromString("3000000000"));
    Assert.Equal(17, n.toInt());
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
    Assert.False(CwVariant.readFromFile(path).isValid());
  }

  [Fact]
  public void VariantTextRules() {
    var b = new CwVariant(false);
    Assert.True(b.setValueFromString("TRUE"));
    Assert.True(b.toBool());
    Assert.False(b.setValueFromString("maybe"));
    var us = new CwVariant((ushort)1);
    Assert.False(us.setValueFromString("-1"));
    Assert.False(us.setValueFromString("70000"));
    Assert.True(us.setValueFromString("65535"));
    var c = new CwVariant('a');
    Assert.False(c.setValueFromString("ab"));
    Assert.True(c.setValueFromString("z"));
    Assert.Equal("z", c.ToString());
    var date = new CwVariant(CwVariant.Type.Date);
    Assert.True(date.setValueFromString("2024-02-29"));
    Assert.False(date.setValueFromString("2023-02-29"));
    var color = new CwVariant(CwVariant.Type.Color);
    Assert.True(color.isColor());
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
    list.add("c");
    Assert.True(v.isStringList());
    Assert.Equal(2u, v.asStringList().size());
    Assert.Equal("a, b", v.ToString());
    Assert.True(v.setValueFromString("x, y, z"));
    Assert.Equal("y", (string)v.asStringList().get(1));

    var bytes = new CwVariant(ByteArray.FromArray(new byte[] { 1, 2 }));
    Assert.True(bytes.isByteArray());
    Assert.Equal("0102", bytes.ToString());
    Assert.False(bytes.setValueFromString("0g"));
    Assert.True(bytes.setValueFromString("ff00"));
    Assert.Equal(new byte[] { 0xFF, 0 }, bytes.toByteArray().ToArray());

    var shallow = new CwVariant(bytes, true);
    var deep = new CwVariant(bytes, false);
    bytes.asByteArray().append(7);
    Assert.Equal(3u, shallow.asByteArray().size());
    Assert.Equal(2u, deep.asByteArray().size());
    Assert.False(bytes.asStringList().isValid());

    var arr = new CwVariant(CwVariant.Type.Double2DimArray);
    Assert.True(arr.setValueFromString("1 2; 3 4.5"));
    Assert.Equal("1 2; 3 4.5", arr.ToString());
    Assert.False(arr.setValueFromString("1 2; 3"));
    var one = new CwVariant(CwVariant.Type.DoubleArray);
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
}

}
