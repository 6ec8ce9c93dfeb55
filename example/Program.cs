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
  }
}
