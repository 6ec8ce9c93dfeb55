using System;
using zalmeTo.Base;
using zalmeTo.Visual;
using Xunit;

namespace zalmeTo.Tests {

public class SceneGraphTests {
  class SelectionWatcher : NodeCallback {
    public int calls;
    public bool lastSelected;
    public override void onSelectionChanged(Node node) {
      calls++;
      lastSelected = node.getSelected();
    }
  }

  [Fact]
  public void NodeState() {
    var root = new Group();
    var mid = new Group();
    var leaf = new Node();
    root.addChild(mid);
    mid.addChild(leaf);
    root.setVisible(false, Node.ApplyMode.AM_NODE_ONLY);
    Assert.False(root.getVisible());
    Assert.True(leaf.getVisible());
    Assert.True(leaf.hasInheritedInvisibility());
    Assert.False(root.hasInheritedInvisibility());
    root.setVisible(true);
    Assert.False(leaf.hasInheritedInvisibility());
    mid.setTransparent(true, Node.ApplyMode.AM_NODE_AND_SUBTREE);
    Assert.True(leaf.hasImmediateTransparency() && leaf.hasInheritedTransparency());
    Assert.False(root.getTransparent() || mid.hasInheritedTransparency());
    mid.setSelected(true, Node.ApplyMode.AM_NODE_ONLY);
    Assert.True(leaf.hasInheritedSelection());
    Assert.False(leaf.hasImmediateSelection());
    root.setFrozen(true, Node.ApplyMode.AM_NODE_AND_SUBTREE);
    Assert.True(leaf.getFrozen());
    mid.setChildrenState(false, false, true);
    Assert.False(leaf.getVisible() || leaf.getTransparent());
    Assert.True(leaf.getUnpickable() && mid.getVisible());
    uint[] masks = { Node.unpickableMask(), Node.hiddenMask(), Node.edgeMask(), Node.transparentMask(), Node.selectedMask(),
                     Node.suppressedMask(), Node.mirrorMask(), Node.pointNodeMask(), Node.edgeNodeMask() };
    uint all = 0;
    foreach (uint m in masks) {
      Assert.True(m != 0 && (m & (m - 1)) == 0 && (all & m) == 0);
      all |= m;
    }
    Assert.False(leaf.isPointNode() || leaf.isEdgeNode());
  }

  [Fact]
  public void NodeCallbacks() {
    var node = new Node();
    var watcher = new SelectionWatcher();
    node.registerCallback(watcher);
    node.setSelected(true);
    node.setSelected(true);
    Assert.Equal(1, watcher.calls);
    Assert.True(watcher.lastSelected);
    var group = new Group();
    group.addChild(node);
    group.setSelected(false, Node.ApplyMode.AM_NODE_AND_SUBTREE);
    Assert.Equal(2, watcher.calls);
    Assert.False(watcher.lastSelected);
    group.getChild(0).notifyCallbacks();
    Assert.Equal(3, watcher.calls);
    node.registerCallback(new NodeCallback());
    group.getChild(0).unregisterCallback(watcher);
    node.setSelected(true);
    Assert.Equal(3, watcher.calls);
  }
}

}
