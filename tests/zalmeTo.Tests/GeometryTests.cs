/*
 * Checks the vector, quaternion, matrix and bounding box types against values worked out by hand.
 * Near compares arrays element by element to 12 decimal places. The Q, V and M helpers flatten
 * quaternions, vectors and matrices so whole values compare at once. Matrices flatten row by row
 * as x1 through w4, with the translation in the fourth row.
 */
using System;
using zalmeTo.Base;
using Xunit;

namespace zalmeTo.Tests {

public class GeometryTests {
  static readonly Vec3 X = new Vec3(1, 0, 0), Y = new Vec3(0, 1, 0), Z = new Vec3(0, 0, 1);
  /// <summary>
  /// S is both the sine and the cosine of 45 degrees, so (0, 0, S, S) is a quarter turn about Z.
  /// </summary>
  static readonly double S = Math.Sqrt(0.5);

  static void Near(double[] expected, params double[] actual) {
    Assert.Equal(expected.Length, actual.Length);
    for (int i = 0; i < expected.Length; i++) Assert.Equal(expected[i], actual[i], 12);
  }
  static double[] Q(Quat q) { return new[] { q.X, q.Y, q.Z, q.W }; }
  static double[] V(Vec3 v) { return new[] { v.X, v.Y, v.Z }; }
  static double[] M(Matrix m) {
    return new[] { m.x1, m.y1, m.z1, m.w1, m.x2, m.y2, m.z2, m.w2, m.x3, m.y3, m.z3, m.w3, m.x4, m.y4, m.z4, m.w4 };
  }

  [Fact]
  public void Vectors() {
    var v2 = new Vec2();
    Near(new[] { 0.0, 0.0 }, v2.x(), v2.y());
    Assert.True(v2.isValid());
    Assert.Equal("0 0", (string)v2.toString());
    var v2i = new Vec2i(new Vec2i(3, -4));
    Near(new[] { 3.0, -4.0 }, v2i.x(), v2i.y());
    Assert.Equal("3 -4", (string)v2i.toString());
    var v3 = new Vec3(1, 2, 2);
    Near(new[] { 1.0, 2, 2 }, V(v3));
    Assert.Equal(3.0, v3.length());
    Assert.Equal("1 2 2", (string)v3.toString());
    Assert.False(new Vec3(double.NaN, 0, 0).isValid());
    var v4 = new Vec4(1, 2, 3, 0.5);
    Near(new[] { 1.0, 2, 3, 0.5 }, v4.x(), v4.y(), v4.z(), v4.w());
    Assert.Equal("1 2 3 0.5", (string)v4.toString());
    var v4i = new Vec4i(1, 2, 3, 4);
    Near(new[] { 1.0, 2, 3, 4 }, v4i.x(), v4i.y(), v4i.z(), v4i.w());
    Assert.Equal("1 2 3 4", (string)v4i.toString());
    // angle is signed about the third vector: X to Y around Z is +90 degrees, and Y to X is -90.
    Assert.Equal(Math.PI / 2, Vec3.angle(X, Y, Z), 12);
    Assert.Equal(-Math.PI / 2, Vec3.angle(Y, X, Z), 12);
    // X to (-1, 1, 0) is 135 degrees, that is 0.75 pi.
    Assert.Equal(0.75 * Math.PI, Vec3.angle(X, new Vec3(-1, 1, 0), Z), 12);
    Assert.Throws<ArgumentNullException>(() => Vec3.angle(X, Y, null));
  }

  [Fact]
  public void Rotations() {
    var quarterZ = new[] { 0, 0, S, S };
    Near(quarterZ, Q(new Quat(0, 0, S, S)));
    // An angle-axis triple with zero angles on the other two axes gives the same quarter turn.
    Near(quarterZ, Q(new Quat(Math.PI / 2, Z, 0, X, 0, Y)));
    Near(quarterZ, Q(new Quat(X, Y)));
    var q = new Quat();
    Near(new[] { 0.0, 0, 0, 1 }, Q(q));
    // makeRotate ignores vector length: 2X to 3Y is the same quarter turn.
    q.makeRotate(new Vec3(2, 0, 0), new Vec3(0, 3, 0));
    Near(quarterZ, Q(q));
    Near(quarterZ, Q(Quat.fromEulerAngles(0, 0, Math.PI / 2)));
    // Euler angles match the rotations of 0.3 about X, -0.5 about Y and 1.2 about Z given to the
    // triple constructor.
    Near(Q(new Quat(0.3, X, -0.5, Y, 1.2, Z)), Q(Quat.fromEulerAngles(0.3, -0.5, 1.2)));
    var e = Quat.fromEulerAngles(0.3, -0.5, 1.2);
    Near(new[] { 0.3, -0.5, 1.2 }, e.yawX(), e.pitchY(), e.rollZ());
    e.getEulerAngles(out double a, out double b, out double c);
    Near(new[] { 0.3, -0.5, 1.2 }, a, b, c);
    Assert.True(e.isValid());
    Assert.Equal("0 0 0 1", (string)new Quat().toString());
    // Rows (0,2,0), (-3,0,0) and (0,0,4) are a quarter turn about Z scaled by 2, 3 and 4; the row
    // lengths give the scale.
    var m = new Matrix(0, 2, 0, 0, -3, 0, 0, 0, 0, 0, 4, 0, 5, 6, 7, 1);
    Near(quarterZ, Q(m.Rotation));
    Near(new[] { 2.0, 3, 4 }, V(m.Scale));
  }

  [Fact]
  public void Matrices() {
    var scale = new Matrix(2, 0, 0, 0, 0, 3, 0, 0, 0, 0, 4, 0, 0, 0, 0, 1);
    var move = new Matrix(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 1, 2, 3, 1);
    var m = new Matrix();
    Assert.True(m.isIdentity());
    // mult(scale, move) applies scale and then move, so the scale stays on the diagonal and move's
    // last row becomes the translation.
    m.mult(scale, move);
    Near(new[] { 2.0, 0, 0, 0, 0, 3, 0, 0, 0, 0, 4, 0, 1, 2, 3, 1 }, M(m));
    var pre = new Matrix(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 1, 2, 3, 1);
    // preMult(scale) on move and postMult(move) on scale each give the same product as mult.
    pre.preMult(scale);
    Near(M(m), M(pre));
    var post = new Matrix(2, 0, 0, 0, 0, 3, 0, 0, 0, 0, 4, 0, 0, 0, 0, 1);
    post.postMult(move);
    Near(M(m), M(post));
    // The point (1,1,1) is scaled to (2,3,4) and then moved by (1,2,3), giving (3,5,7).
    Near(new[] { 3.0, 5, 7 }, V(m.preMult(new Vec3(1, 1, 1))));
    Near(new[] { 1.0, 2, 3 }, V(m.Transform));
    Near(new[] { 2.0, 3, 4 }, V(m.Scale));
    var product = new Matrix();
    // m times its inverse is the identity.
    product.mult(m, m.invert());
    Near(M(new Matrix()), M(product));
    // The second row is twice the first, so the matrix is singular and invert gives an invalid
    // matrix.
    Assert.False(new Matrix(1, 2, 3, 4, 2, 4, 6, 8, 0, 0, 1, 0, 0, 0, 0, 1).invert().isValid());
    m.Transform = new Vec3(7, 8, 9);
    Near(new[] { 7.0, 8, 9, 1 }, m.x4, m.y4, m.z4, m.w4);

    // preMult and postMult multiply the vector from opposite sides, so this rotation sends X to +Y
    // one way and to -Y the other.
    var turn = new Matrix(0, 1, 0, 0, -1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1);
    Near(new[] { 0.0, 1, 0 }, V(turn.preMult(X)));
    Near(new[] { 0.0, -1, 0 }, V(turn.postMult(X)));

    // Extreme and irrational entries must survive toString and fromString exactly; M arrays
    // compare with no tolerance.
    var odd = new Matrix(Math.PI, 0.1, 1e-300, -2.5, Math.E, 1.0 / 3, 0, 0, 0, 0, 1, 0, 1e20, -7, 0.2, 1);
    var text = odd.toString();
    Assert.Equal(M(odd), M(Matrix.fromString(text)));
    Near(new[] { 1.0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 4, 5, 6, 1 }, M(Matrix.fromString("1 0 0 0 0 1 0 0 0 0 1 0 4 5 6 1")));
    // Three numbers are too few for sixteen entries, so parsing fails.
    Assert.False(Matrix.fromString("1 2 3").isValid());
  }

  [Fact]
  public void BoundingBoxes() {
    var bb = new BoundingBox();
    Assert.False(bb.valid());
    bb.expandBy(new Vec3(0, 0, 0));
    bb.expandBy(2, 4, 6);
    Assert.True(bb.valid());
    Near(new[] { 0.0, 0, 0, 2, 4, 6 }, bb.xMin(), bb.yMin(), bb.zMin(), bb.xMax(), bb.yMax(), bb.zMax());
    Near(new[] { 1.0, 2, 3 }, V(bb.center()));
    // The radius is half the diagonal: from the center (1,2,3) to a corner is sqrt(1+4+9) =
    // sqrt(14).
    Near(new[] { Math.Sqrt(14), 14 }, bb.radius(), bb.radius2());
    // The bits of the corner index pick the maximum in x (1), y (2) and z (4); 5 is x and z,
    // giving (2,0,6).
    Near(new[] { 0.0, 0, 0 }, V(bb.corner(0)));
    Near(new[] { 2.0, 0, 6 }, V(bb.corner(5)));
    Near(new[] { 2.0, 4, 6 }, V(bb.corner(7)));
    // Only corners 0 through 7 exist.
    Assert.Throws<IndexOutOfRangeException>(() => bb.corner(8));

    var other = new BoundingBox();
    other.set(1, 1, 1, 5, 5, 5);
    Assert.True(bb.intersects(other));
    var i = bb.intersect(other);
    // The intersection takes the larger minimum and the smaller maximum on each axis.
    Near(new[] { 1.0, 1, 1, 2, 4, 5 }, i.xMin(), i.yMin(), i.zMin(), i.xMax(), i.yMax(), i.zMax());
    var far = new BoundingBox();
    far.set(new Vec3(10, 10, 10), new Vec3(11, 11, 11));
    Assert.False(bb.intersects(far));
    // Disjoint boxes intersect to an invalid box.
    Assert.False(bb.intersect(far).valid());

    bb.expandBy(other);
    Near(new[] { 5.0, 5, 6 }, bb.xMax(), bb.yMax(), bb.zMax());
    Assert.True(bb.contains(new Vec3(5, 5, 6)));
    Assert.False(bb.contains(new Vec3(5.1, 1, 1)));
    // The second argument widens the box by a tolerance, so 5.1 lies inside with 0.2.
    Assert.True(bb.contains(new Vec3(5.1, 1, 1), 0.2));
    // An empty box contains nothing, even with a tolerance.
    Assert.False(new BoundingBox().contains(new Vec3(0, 0, 0), 1));
  }
}

}
