/*
 * Shows the library from a console. It prints banker's rounding of 2.5 and 90 degrees in radians,
 * checks that two Referenced objects share one implementation, and rebuilds a parameter system
 * whose area is bound to width times height.
 */
using System;
using zalmeTo.Base;

class Program {
  static void Main() {
    Console.WriteLine("round_banking(2.5) = " + zalraLixRelease.round_banking(2.5));
    Console.WriteLine("90 degrees in radians = " + zalraLixRelease.d2r(90.0));
    var a = new Referenced();
    var b = new Referenced();
    b.setImp(a);
    Console.WriteLine("shared implementation: " + (a.getUniqueId() == b.getUniqueId()));
    var door = new ParametricSystem();
    door.addParameter("width", new CwVariant(0.9));
    door.addParameter("height", new CwVariant(2.0));
    // setExpressionBound is called on the parameter that addParameter returns, binding area to an
    // expression over the other two parameter keys.
    door.addParameter("area", new CwVariant(0.0)).setExpressionBound("width * height");
    door.findParameter("width").setValue(new CwVariant(1.2));
    door.rebuild();
    Console.WriteLine("door area after rebuild = " + door.findParameter("area").vDouble());
  }
}
