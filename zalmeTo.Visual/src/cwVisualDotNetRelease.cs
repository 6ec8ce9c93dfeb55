/*
 * Empty public class with only a parameterless constructor and no members.
 */
namespace zalmeTo.Visual {
    public class cwVisualDotNetRelease {
  public cwVisualDotNetRelease() {
  }
}
}
