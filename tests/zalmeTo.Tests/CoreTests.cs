/*
 * Covers the numeric helpers in zalraLixRelease and the identity rules of Referenced objects. The
 * rounding cases contrast banker's rounding, where ties go to the even value, with round_n, where
 * 2.5 goes up to 3.
 */
using zalmeTo.Base;
using Xunit;

namespace zalmeTo.Tests {

public class CoreTests {
  [Fact]
  public void NumericHelpers() {
    Assert.Equal(2.0, zalraLixRelease.round_banking(2.5));
    Assert.Equal(4.0, zalraLixRelease.round_banking(3.5));
    // 0.125 to two places is a tie and goes to the even digit, giving 0.12.
    Assert.Equal(0.12, zalraLixRelease.round_banking(0.125, 2), 10);
    Assert.Equal(3.0, zalraLixRelease.round_n(2.5));
    Assert.Equal(3.142, zalraLixRelease.round_n(3.14159, 3), 10);
    // 13 rounds to the nearest multiple of 5, which is 15.
    Assert.Equal(15.0, zalraLixRelease.round_with_unit(13.0, 5));
    Assert.Equal(90.0, zalraLixRelease.r2d(zalraLixRelease.d2r(90.0)), 10);
    Assert.True(zalraLixRelease.dblEq(1.0, 1.0 + 1e-12));
    Assert.False(zalraLixRelease.dblEq(1.0, 1.001));
    // The one-argument form compares the value against zero.
    Assert.True(zalraLixRelease.dblEq(1e-12));
    Assert.True(zalraLixRelease.fltEq(1.0, 1.0000001));
    Assert.False(zalraLixRelease.isFinite(zalraLixRelease.inf()));
    Assert.False(zalraLixRelease.isFinite(zalraLixRelease.fnan()));
    Assert.True(zalraLixRelease.isFinite(1.5));
  }

  [Fact]
  public void ObjectIdentity() {
    var a = new Referenced();
    var b = new Referenced();
    Assert.True(a.isValid());
    Assert.NotEqual(a.getUniqueId(), b.getUniqueId());
    Assert.False(Referenced.invalid().isValid());
    // setImp makes b share a's implementation, so the two ids become equal.
    b.setImp(a);
    Assert.Equal(a.getUniqueId(), b.getUniqueId());
    var o1 = new Observer();
    var o2 = new ObserverSet();
    Assert.True(o1.isValid() && o2.isValid());
    Assert.NotEqual(o1.getUniqueId(), o2.getUniqueId());
  }
}

}
