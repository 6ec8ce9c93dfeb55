/*
 * Checks the CwString text type and its companions StringList and ByteArray. The facts cover
 * conversion to and from C# strings and numbers, search, trimming, replacement and placeholder
 * substitution, splitting and joining, UTF-8 and hex encodings, keyed encryption and text file
 * round trips. Each fact works on its own values, and the file fact deletes its temporary file in
 * a finally block.
 */
using System;
using System.IO;
using zalmeTo.Base;
using Xunit;

namespace zalmeTo.Tests {

public class TextTests {
  [Fact]
  public void Text() {
    CwString s = "Grüße, Welt";
    Assert.Equal("Grüße, Welt", (string)s);
    Assert.Equal("Grüße, Welt", new CwString("Grüße, Welt").c_str());
    Assert.Equal("42", (string)new CwString(42));
    Assert.Equal("2.5", (string)new CwString(2.5));
    Assert.Equal("true", (string)new CwString(true));
    Assert.True(s.Equals((CwString)"Grüße, Welt"));
    Assert.False(s.Equals((CwString)"Grüße"));
    Assert.True(s.startsWith("Grü") && s.endsWith("Welt") && s.contains("ße,"));
    Assert.False(s.startsWith("Welt"));
    Assert.Equal("GRÜSSE, WELT", (string)s.toUpper());
    Assert.Equal("grüße, welt", (string)s.toLower());
    // size counts characters: this text has 11 characters but takes 13 UTF-8 bytes, since ü and ß
    // take two each; toUpper above also lengthens it by turning ß into SS.
    Assert.Equal(11u, s.size());

    CwString t = "  a b \t";
    t.trim();
    Assert.Equal("a b", (string)t);
    CwString u = "xxabcyx";
    u.trimLeft("x");
    Assert.Equal("abcyx", (string)u);
    // The trim methods strip any run of the listed characters rather than a literal substring:
    // "xy" removes the trailing y and x, then trim("ac") removes a and c from both ends, leaving
    // b.
    u.trimRight("xy");
    Assert.Equal("abc", (string)u);
    u.trim("ac");
    Assert.Equal("b", (string)u);

    CwString r = "one two one";
    // replace changes r in place and also returns it, so both hold the replaced text.
    CwString same = r.replace("one", "1");
    Assert.Equal("1 two 1", (string)r);
    Assert.Equal("1 two 1", (string)same);

    CwString f = "%1 of %2 is %3 (%4)";
    // Each arg fills the lowest remaining placeholder: 3/7 with precision 2 becomes 0.43, and in
    // "%2-%1" the first arg b goes to %1, giving a-b.
    Assert.Equal("3 of 7 is 0.43 (x)", (string)f.arg(3).arg(7L).arg(3.0 / 7.0, 2).arg('x'));
    Assert.Equal("0.1 kg", (string)((CwString)"%1 kg").arg(0.1));
    Assert.Equal("a-b", (string)((CwString)"%2-%1").arg((CwString)"b").arg((CwString)"a"));
  }

  [Fact]
  public void TextRules() {
    Assert.True(CwString.isNullOrEmpty(null) && CwString.isNullOrEmpty(""));
    Assert.False(CwString.isNullOrEmpty(" "));
    Assert.True(CwString.emptyString().empty());
    CwString name = "report_2024.txt";
    // wildcardMatch returns 1 or 0 and must cover the whole name: * spans any run, ? one
    // character, and the bare prefix report does not match.
    Assert.Equal(1, name.wildcardMatch("report_*.t?t"));
    Assert.Equal(0, name.wildcardMatch("report_*.csv"));
    Assert.Equal(0, name.wildcardMatch("report"));
    CwString r = "abc";
    r.resize(2);
    Assert.Equal("ab", (string)r);
    Assert.Equal("ab", (string)new CwString(r.asStdString()));
    Assert.Equal("ab", (string)new CwString(r.toStdString()));
  }

  [Fact]
  public void TextLists() {
    CwString csv = "red,green,,blue";
    // Splitting keeps empty fields, so the double comma gives four entries, the third of them
    // empty.
    StringList l = csv.split(',');
    Assert.Equal(4u, l.size());
    Assert.Equal("", (string)l.get(2));
    l.remove(2);
    l.add("white");
    l.insert(0, "black");
    l.set(1, "pink");
    Assert.Equal("black,pink,green,blue,white", (string)l.join(','));
    // The second join argument wraps each item, here in single quotes.
    Assert.Equal("'black';'pink'", (string)new StringList("black pink").join(';', "'"));
    Assert.True(l.contains("green"));
    Assert.False(l.contains("red"));
    Assert.True(l.indexOf("blue", out uint ix));
    Assert.Equal(3u, ix);
    Assert.False(l.indexOf("red", out ix));
    Assert.Equal("white", (string)l.at(4));

    StringList c = l.clone();
    c.clear();
    Assert.Equal(5u, l.size());
    Assert.Equal(0u, c.size());

    // Without a separator, split breaks on runs of whitespace and drops the empty pieces; add with
    // a separator splits d;e into two entries, so the count goes from 3 to 5.
    StringList w = ((CwString)" a  b\tc\n").split();
    Assert.Equal("a|b|c", (string)w.join('|'));
    w.add("d;e", ';');
    Assert.Equal(5u, w.size());

    Assert.Throws<IndexOutOfRangeException>(() => l.get(5));
    Assert.Throws<IndexOutOfRangeException>(() => l.set(9, "x"));
  }

  [Fact]
  public void EqualTextsHashAlike() {
    var seen = new System.Collections.Generic.HashSet<CwString> { "Maß" };
    Assert.Contains(new CwString("Maß"), seen);
  }

  [Fact]
  public void InvalidListsAndBytesAreEmpty() {
    // An invalid StringList, including the one taken from an Int variant, ignores add and stays
    // empty; an invalid ByteArray likewise ignores append.
    foreach (StringList l in new[] { StringList.invalid(), new CwVariant(42).asStringList() }) {
      l.add("a");
      Assert.False(l.contains("a"));
      Assert.Equal(0u, l.size());
      Assert.Throws<IndexOutOfRangeException>(() => l.get(0));
    }
    ByteArray b = ByteArray.invalid();
    b.append(7);
    Assert.Throws<IndexOutOfRangeException>(() => b.get(0));
  }

  [Fact]
  public void Bytes() {
    ByteArray b = ByteArray.FromArray(new byte[] { 1, 0xAB, 0xFF });
    // A string is appended as its UTF-8 bytes, so é adds C3 A9.
    b.append(0x10).append("é");
    Assert.Equal(new byte[] { 1, 0xAB, 0xFF, 0x10, 0xC3, 0xA9 }, b.ToArray());
    Assert.Equal(new byte[] { 1, 0xAB }, b.left(2).ToArray());
    Assert.True(b.contains(0xFF));
    Assert.False(b.contains(2));
    Assert.Equal(0xAB, b.get(1));
    Assert.Throws<IndexOutOfRangeException>(() => b.get(6));
    Assert.Equal("01abff10c3a9", (string)b.toHexString());
    Assert.Equal(new byte[] { 7, 7 }, new ByteArray(2, 7).ToArray());
    CwString dest = new CwString();
    // toHex converts only the given number of bytes from the start pointer, here the first two.
    CwString.toHex(dest, b.startPtr(), 2);
    Assert.Equal("01ab", (string)dest);

    CwString s = "Maß";
    Assert.Equal(new byte[] { 0x4D, 0x61, 0xC3, 0x9F }, s.toByteArray().ToArray());
    Assert.Equal("Maß", (string)CwString.fromByteArray(new ByteArray(s)));
    Assert.Equal("Maß", (string)CwString.fromUtf8(s.toUtf8().toByteArray()));
    Assert.Equal("4d61c39f", (string)s.toHex());
    Assert.Equal("Maß", (string)CwString.fromHex(s.toHex()));
  }

  [Fact]
  public void Encryption() {
    CwString secret = "Geheimnis: 1234 €";
    // Encrypting the same text twice gives different output, and decrypting with another key, or
    // decrypting plain text, returns an empty string rather than throwing.
    CwString sealedText = secret.toEncryptedString("user-7");
    Assert.DoesNotContain("1234", (string)sealedText);
    Assert.NotEqual((string)sealedText, (string)secret.toEncryptedString("user-7"));
    Assert.Equal("Geheimnis: 1234 €", (string)sealedText.toDecryptedString("user-7"));
    Assert.Equal("", (string)sealedText.toDecryptedString("user-8"));
    Assert.Equal("", (string)((CwString)"not encrypted").toDecryptedString("user-7"));
  }

  [Fact]
  public void TextFiles() {
    string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
    try {
      ((CwString)"Zeile 1\nZeile 2: ü").saveToFile(path);
      CwString back = new CwString();
      CwString.loadFromFile(path, back);
      Assert.Equal("Zeile 1\nZeile 2: ü", (string)back);
    } finally {
      File.Delete(path);
    }
    // Once the file has been deleted, loading it throws IOException.
    Assert.Throws<IOException>(() => CwString.loadFromFile(path, new CwString()));
  }
}

}
