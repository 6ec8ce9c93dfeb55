/*
 * Tests the variant Array, the typed DoubleArray, Double2DimArray and ByteArray, and Image through
 * their wrapper API, checking each result by value. The array tests cover insertion order, search,
 * resizing, two-dimensional indexing, range errors and the CwVariant wrappers that hold arrays.
 * The image tests build pictures pixel by pixel and save them to temporary PNG or XML files. They
 * then compare the files byte for byte or load them back. Every test that writes a temporary file
 * deletes it afterwards.
 */
using System;
using System.IO;
using zalmeTo.Base;
using Xunit;
using Array = zalmeTo.Base.Array;

namespace zalmeTo.Tests {

public class ArrayImageTests {
  /// <summary>
  /// Each call returns a new GUID-named path in the temp folder, so no two calls share a file.
  /// </summary>
  static string TempPath(string ext) => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);

  [Fact]
  public void ArrayOfVariants() {
    var a = new Array();
    a.insert(0, new CwVariant(7));
    a.insert(1, new CwVariant("seven"));
    // Inserting at 1 pushes "seven" to index 2, giving 7, 7.5, "seven"; the index checks below
    // depend on that order.
    a.insert(1, new CwVariant(7.5));
    Assert.Equal(3u, a.size());
    Assert.Equal(2, a.indexOf(new CwVariant("seven")));
    // A value that is not present gives a negative index instead of an exception.
    Assert.True(a.indexOf(new CwVariant(8)) < 0);
    // Erasing index 0 leaves 7.5, "seven", each moved down by one.
    a.erase(0);
    Assert.Equal(7.5, a.getItem(0).toDouble());
    Assert.Equal("seven", a.getItem(1).toString().ToString());
    // Growing to four adds two slots, and index 3 is then filled with true.
    a.resize(4);
    a.set(3, new CwVariant(true));
    Assert.True(a.contains(new CwVariant(true)));
    Assert.Equal(4u, a.length());
    // Reshaping to 2 by 2 with fill 0 keeps four items; flat index 1 then reads back as row 0,
    // column 1 through get2d.
    a.resize2d(new Vec2i(2, 2), new CwVariant(0));
    a.set(1, new CwVariant(9));
    Assert.Equal(9, a.get2d(0, 1).toInt());
    Assert.Equal(2.0, a.getDim().y());
    // Index 4 equals the size and is out of range. insert accepts the size itself, as the earlier
    // insert at 1 shows, but 5 is past it.
    Assert.Throws<IndexOutOfRangeException>(() => a.getItem(4));
    Assert.Throws<IndexOutOfRangeException>(() => a.get2d(2, 0));
    Assert.Throws<IndexOutOfRangeException>(() => a.insert(5, new CwVariant(1)));
    Assert.Throws<IndexOutOfRangeException>(() => a.erase(4));
    // The item keeps both indices and the value it was given.
    var item = new IndexedArrayItem(1, 2, a.get2d(0, 1));
    Assert.Equal(2u, item.getIndex2());
    Assert.Equal(9, item.getValue().toInt());
  }

  [Fact]
  public void DoubleArrays() {
    // Three elements of 1.5; add appends a fourth, so index 4 is one past the end.
    var d = new DoubleArray(3, 1.5);
    d.set(2, 4.5);
    d.add(6.0);
    Assert.Equal(4u, d.size());
    Assert.Equal(4.5, d.get(2));
    Assert.Throws<IndexOutOfRangeException>(() => d.get(4));
    // Shrinking to two keeps the first two values.
    d.resize(2);
    Assert.Equal(1.5, d.getItem(1).toDouble());
    var m = new Double2DimArray(2, 3);
    m.set(1, 2, 8.0);
    Assert.Equal(8.0, m.get2d(1, 2).toDouble());
    // Growing from 2 by 3 to 3 by 4 keeps 8.0 at (1,2), so resize keeps positions and not flat
    // order (flat slot 5 would become (1,1)).
    m.resize(3, 4);
    Assert.Equal(3u, m.dim1Size());
    Assert.Equal(4u, m.dim2Size());
    Assert.Equal(8.0, m.get2d(1, 2).toDouble());
    Assert.Throws<IndexOutOfRangeException>(() => m.set(3, 0, 1.0));
    // Wrapping a typed array in CwVariant keeps it reachable through the matching as-accessor.
    var vd = new CwVariant(d);
    Assert.True(vd.isDoubleArray());
    Assert.Equal(1.5, vd.asDoubleArray().get(0));
    var vm = new CwVariant(m);
    Assert.Equal(CwVariant.Type.Double2DimArray, vm.getType());
    Assert.Equal(4u, vm.asDouble2DimArray().dim2Size());
    Assert.Equal(8.0, vm.asDouble2DimArray().get2d(1, 2).toDouble());
  }

  // The Array entry points work on the typed arrays' own storage.
  [Fact]
  public void TypedArraysThroughArray() {
    Array bytes = new ByteArray();
    bytes.insert(0, new CwVariant((byte)200));
    bytes.insert(0, new CwVariant((byte)5));
    // Inserting 5 at index 0 in front of 200 gives 5, 200 in the ByteArray's own bytes.
    Assert.Equal(new byte[] { 5, 200 }, ((ByteArray)bytes).ToArray());
    Assert.Equal(1, bytes.indexOf(new CwVariant((byte)200)));
    var d = new DoubleArray(2, 1.0);
    d.append(new DoubleArray(1, 7.0));
    // Values 1, 1, 7 are respaced evenly from first to last as 1, 4, 7, so index 1 becomes 4.
    d.makeEquidistant();
    Assert.Equal(4.0, d.get(1));
    ((Array)d).clear();
    Assert.True(d.empty());
  }

  // Array(Referenced) shares the array; anything else gives an invalid Array.
  [Fact]
  public void DownCastSharesArray() {
    var d = new DoubleArray(2, 0.0);
    // The cast gives an Array view over the same storage, so a write through it shows up in d.
    var a = Referenced.downCast<Array>(d);
    a.set(1, new CwVariant(3.0));
    Assert.Equal(3.0, d.get(1));
    Assert.False(Referenced.downCast<Array>(new Referenced()).isValid());
  }

  [Fact]
  public void WriteToFileLoadsBack() {
    var a = new Array();
    // One row of two items, both "x".
    a.resize2d(new Vec2i(1, 2), new CwVariant("x"));
    string path = TempPath(".xml");
    a.writeToFile(new CwString(path));
    // The loaded RefObject is cast back to Array, and its dimensions and values survive the file
    // round trip.
    var back = RefObject.loadFromFile(new CwString(path)).downCast<Array>();
    File.Delete(path);
    Assert.Equal(2.0, back.getDim().y());
    Assert.Equal("x", back.get2d(0, 1).toString().ToString());
  }

  static Image Rgba(int w, int h) {
    var img = new Image();
    img.allocate(w, h, Image.PixelFormat.PIXELFORMAT_RGBA, Image.PixelType.PIXELTYPE_UNSIGNED_BYTE, 1);
    // Every pixel gets 0, 0, 1, so any two images from this helper start out identical.
    for (int y = 0; y < h; y++)
      for (int x = 0; x < w; x++) img.setColor(x, y, 0, 0, 1);
    return img;
  }

  [Fact]
  public void ImageSaveAndLoad() {
    var img = Rgba(4, 3);
    // A 4 by 3 RGBA byte image has 32 bits a pixel, 4 × 4 = 16 bytes a row and 16 × 3 = 48 bytes
    // in all.
    Assert.Equal(32u, img.getNumBitsPerPixel());
    Assert.Equal(16u, img.getRowSizeInBytes());
    Assert.Equal(48u, img.getTotalDataSize());
    img.setColor(1, 0, 1, 0, 0, 0.5f);
    // With height 3 the flip swaps rows 0 and 2, so the changed pixel moves from (1,0) to (1,2).
    // expected sets it there directly, and both saved files must match byte for byte.
    img.flipVertical();
    var expected = Rgba(4, 3);
    expected.setColor(1, 2, 1, 0, 0, 0.5f);
    string a = TempPath(".png"), b = TempPath(".png");
    Assert.True(img.save(a));
    Assert.True(expected.save(b));
    Assert.Equal(File.ReadAllBytes(b), File.ReadAllBytes(a));
    // The sub-image is 2 pixels wide and holds 8 bytes, which at 4 bytes a pixel is a single row.
    var sub = img.getSubImage(2, 1);
    Assert.Equal(2u, sub.getWidth());
    Assert.Equal(8u, sub.getTotalDataSize());
    var loaded = new Image();
    Assert.True(loaded.load(a));
    Assert.Equal(a, loaded.getImageFilePath());
    Assert.Equal(4u, loaded.getWidth());
    Assert.Equal(3u, loaded.getHeight());
    Assert.Equal(Image.PixelFormat.PIXELFORMAT_RGBA, loaded.getFormat());
    File.Delete(a);
    File.Delete(b);
    // A file that does not exist makes load return false rather than throw.
    Assert.False(new Image().load(TempPath(".png")));
  }

  // Saving with deallocate drops the pixels; the kept path loads them again.
  [Fact]
  public void ImageDeallocateAndReload() {
    var img = Rgba(2, 2);
    string path = TempPath(".png");
    // The true flag frees the pixels after saving, leaving width 0. The parameterless load then
    // reads them back from the kept path.
    Assert.True(img.save(path, true));
    Assert.Equal(0u, img.getWidth());
    Assert.True(img.load());
    Assert.Equal(2u, img.getHeight());
    File.Delete(path);
  }

  // Persistence keeps the path and the pixels, so a clone saves the same picture.
  [Fact]
  public void ImageCloneKeepsPixels() {
    var img = Rgba(3, 2);
    img.setColor(2, 1, 1, 1, 0);
    // The path is only set, not saved to, so the clone's copy of the path is what gets checked.
    img.setImageFilePath("kept.png");
    var clone = img.clone();
    // The clone is wrapped as an Image over the same native handle without owning it, so clone is
    // kept alive until the end of the test.
    var copy = new Image(RefObject.getCPtr(clone).Handle, false);
    Assert.Equal("kept.png", copy.getImageFilePath());
    string a = TempPath(".png"), b = TempPath(".png");
    Assert.True(img.save(a) && copy.save(b));
    Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(b));
    File.Delete(a);
    File.Delete(b);
    GC.KeepAlive(clone);
  }
}

}
