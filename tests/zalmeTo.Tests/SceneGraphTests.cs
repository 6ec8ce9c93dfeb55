/*
 * Exercises the scene-graph layer through xUnit facts: building and pruning a hierarchy of Group,
 * MatrixTransform and Node, direct and inherited state flags, matrix composition, selection
 * callbacks, and saving and reloading scenes. Each fact builds its own nodes, so the facts share
 * no state, and the file fact works in a freshly named temporary directory.
 */
using System;
using System.IO;
using zalmeTo.Base;
using zalmeTo.Visual;
using Xunit;

namespace zalmeTo.Tests {

public class SceneGraphTests {
  /// <summary>
  /// Counts selection notifications and records the node's selection as read during each call, so a
  /// test can check both how often the callback fired and with what value.
  /// </summary>
  class SelectionWatcher : NodeCallback {
    public int calls;
    public bool lastSelected;
    public override void onSelectionChanged(Node node) {
      calls++;
      lastSelected = node.getSelected();
    }
  }

  /// <summary>
  /// Uniform scale matrix: s on the first three diagonal entries, 1 in the last, and no
  /// translation.
  /// </summary>
  static Matrix Scale(double s) { return new Matrix(s, 0, 0, 0, 0, s, 0, 0, 0, 0, s, 0, 0, 0, 0, 1); }

  [Fact]
  public void SceneBuilding() {
    var root = new Group();
    root.Name = "root";
    var a = new Node();
    a.Name = "a";
    var t = new MatrixTransform();
    t.Name = "t";
    var b = new Node();
    root.addChild(a);
    root.addChild(t);
    t.addChild(b);
    Assert.Equal(2u, root.getNumChildren());
    Assert.Equal("a", root.getChild(0).Name);
    Assert.Equal(1u, root.getChildIndex(t));
    Assert.True(root.containsChild(a));
    // containsChild looks only at direct children, so b (under t) is not found, while
    // hasParentLink below follows the link through t.
    Assert.False(root.containsChild(b));
    Assert.Equal("root", b.getParent(0).getParent(0).Name);
    Assert.True(Group.hasParentLink(root, b));
    Assert.False(Group.hasParentLink(b, root));
    Assert.Equal(1u, root.getChild(1).asGroup().getNumChildren());
    // A typed wrapper is valid only when the node really has that type: the second child is the
    // MatrixTransform, while a plain Node gives an invalid Group both through asGroup and through
    // the constructor.
    Assert.True(new MatrixTransform(root.getChild(1)).isValid());
    Assert.False(a.asGroup().isValid());
    Assert.False(new Group(a).isValid());
    Assert.Equal("Group", new Group().getDisplayName().ToString());
    // Removing index 0 detaches a, so its parent count drops to zero and t shifts to index 0; with
    // one child left, index 1 throws.
    root.removeChild(0);
    Assert.Equal(0u, a.getNumParents());
    Assert.Equal("t", root.getChild(0).Name);
    Assert.Throws<IndexOutOfRangeException>(() => root.removeChild(1));
    root.removeAllChildren();
    Assert.Equal(0u, root.getNumChildren());
  }

  [Fact]
  public void NodeState() {
    var root = new Group();
    var mid = new Group();
    var leaf = new Node();
    root.addChild(mid);
    mid.addChild(leaf);
    // AM_NODE_ONLY sets only root's own flag: leaf keeps getVisible true but reports the hidden
    // ancestor through hasInheritedInvisibility. The default-mode setVisible(true) clears it
    // again.
    root.setVisible(false, Node.ApplyMode.AM_NODE_ONLY);
    Assert.False(root.getVisible());
    Assert.True(leaf.getVisible());
    Assert.True(leaf.hasInheritedInvisibility());
    Assert.False(root.hasInheritedInvisibility());
    root.setVisible(true);
    Assert.False(leaf.hasInheritedInvisibility());
    // Subtree mode also writes the flag onto every descendant, so leaf has it both immediately and
    // by inheritance; root is untouched, and mid's own flag does not count as inherited.
    mid.setTransparent(true, Node.ApplyMode.AM_NODE_AND_SUBTREE);
    Assert.True(leaf.hasImmediateTransparency() && leaf.hasInheritedTransparency());
    Assert.False(root.getTransparent() || mid.hasInheritedTransparency());
    mid.setSelected(true, Node.ApplyMode.AM_NODE_ONLY);
    Assert.True(leaf.hasInheritedSelection());
    Assert.False(leaf.hasImmediateSelection());
    root.setFrozen(true, Node.ApplyMode.AM_NODE_AND_SUBTREE);
    Assert.True(leaf.getFrozen());
    // Acts on mid's children only: leaf becomes hidden, loses the transparency set above and
    // becomes unpickable, while mid stays visible.
    mid.setChildrenState(false, false, true);
    Assert.False(leaf.getVisible() || leaf.getTransparent());
    Assert.True(leaf.getUnpickable() && mid.getVisible());
    uint[] masks = { Node.unpickableMask(), Node.hiddenMask(), Node.edgeMask(), Node.transparentMask(), Node.selectedMask(),
                     Node.suppressedMask(), Node.mirrorMask(), Node.pointNodeMask(), Node.edgeNodeMask() };
    uint all = 0;
    foreach (uint m in masks) {
      // m & (m - 1) is zero only for a single bit (8 & 7 = 0, but 12 & 11 = 8), and testing
      // against the running OR rejects two masks sharing a bit.
      Assert.True(m != 0 && (m & (m - 1)) == 0 && (all & m) == 0);
      all |= m;
    }
    Assert.False(leaf.isPointNode() || leaf.isEdgeNode());
  }

  [Fact]
  public void Transforms() {
    var mt = new MatrixTransform();
    // The translation (1, 2, 3) sits in x4/y4/z4. postMult by Scale(2) also scales it, giving (2,
    // 4, 6) and x1 = 2; preMult then doubles only the linear part, so x1 becomes 4 and the
    // translation stays (2, 4, 6).
    mt.setMatrix(new Matrix(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 1, 2, 3, 1));
    mt.postMult(Scale(2));
    Matrix m = mt.getMatrix();
    Assert.Equal(new[] { 2.0, 4.0, 6.0, 2.0 }, new[] { m.x4, m.y4, m.z4, m.x1 });
    mt.preMult(Scale(2));
    m = mt.getMatrix();
    Assert.Equal(new[] { 2.0, 4.0, 6.0, 4.0 }, new[] { m.x4, m.y4, m.z4, m.x1 });
    // Inverting scale 4 with translation (2, 4, 6) gives scale 0.25 and translation -(2, 4, 6) *
    // 0.25 = (-0.5, -1, -1.5).
    Matrix inv = mt.getInverseMatrix();
    Assert.Equal(new[] { -0.5, -1.0, -1.5, 0.25 }, new[] { inv.x4, inv.y4, inv.z4, inv.x1 });
  }

  [Fact]
  public void NodeCallbacks() {
    var node = new Node();
    var watcher = new SelectionWatcher();
    node.registerCallback(watcher);
    node.setSelected(true);
    // Selecting an already selected node does not notify again, so the count stays 1; the subtree
    // deselect through the group then fires once.
    node.setSelected(true);
    Assert.Equal(1, watcher.calls);
    Assert.True(watcher.lastSelected);
    var group = new Group();
    group.addChild(node);
    group.setSelected(false, Node.ApplyMode.AM_NODE_AND_SUBTREE);
    Assert.Equal(2, watcher.calls);
    Assert.False(watcher.lastSelected);
    // notifyCallbacks fires without any state change, and the handle from getChild reaches the
    // same node, so unregistering through it stops the watcher.
    group.getChild(0).notifyCallbacks();
    Assert.Equal(3, watcher.calls);
    node.registerCallback(new NodeCallback());
    group.getChild(0).unregisterCallback(watcher);
    node.setSelected(true);
    Assert.Equal(3, watcher.calls);
  }

  [Fact]
  public void Files() {
    string dir = Path.Combine(Path.GetTempPath(), "scenegraph-" + Guid.NewGuid());
    Directory.CreateDirectory(dir);
    var root = new Group();
    root.Name = "root";
    var t = new MatrixTransform();
    t.Name = "t";
    root.addChild(t);
    var leaf = new Node();
    leaf.Name = "leaf";
    leaf.setTransparent(true);
    t.addChild(leaf);
    // The .osgt round trip must keep the names, the MatrixTransform type of the middle node and
    // the leaf's transparency.
    string osgt = Path.Combine(dir, "scene.osgt");
    Assert.True(root.saveToFile(CwString.FromCSharp(osgt)));
    Node scene = Node.loadFromFile(osgt, null);
    Assert.Equal("root", scene.Name);
    Node loadedT = scene.asGroup().getChild(0);
    Assert.Equal("t", loadedT.Name);
    Assert.True(new MatrixTransform(loadedT).isValid());
    Node loadedLeaf = loadedT.asGroup().getChild(0);
    Assert.Equal("leaf", loadedLeaf.Name);
    Assert.True(loadedLeaf.getTransparent());
    string xml = Path.Combine(dir, "scene.xml");
    Assert.True(root.saveToFile(CwString.FromCSharp(xml)));
    var fromXml = new Group(RefObject.loadFromFile(CwString.FromCSharp(xml)));
    Assert.Equal("leaf", fromXml.getChild(0).asGroup().getChild(0).Name);
    string obj = Path.Combine(dir, "tri.obj");
    File.WriteAllText(obj, "o tri\nv 0 0 0\nv 1 0 0\nv 0 1 0\nf 1 2 3\n");
    var options = new Options();
    options.addLocation(CwString.FromCSharp(dir));
    // The bare file name resolves only through the location added to options, and the loaded
    // result is a group whose first child takes the name from the OBJ object line.
    Node mesh = Node.loadFromFile("tri.obj", options);
    Assert.Equal("tri", mesh.asGroup().getChild(0).Name);
    // A missing file gives an invalid node rather than an exception.
    Assert.False(Node.loadFromFile(Path.Combine(dir, "missing.osgt"), null).isValid());
    Directory.Delete(dir, true);
  }
}

}
