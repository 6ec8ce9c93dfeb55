/*
 * Tests Parameter values and metadata, the callbacks on parameters, parameter lists and parameter
 * groups, list lookup and hashing, the map wrappers, and expression binding on a lone parameter.
 * Each nested watcher class records its callbacks as short tokens in Seen, so a test can assert
 * the exact order of events as one joined string. A watcher is registered before the changes it is
 * meant to see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using zalmeTo.Base;
using Xunit;

namespace zalmeTo.Tests {

public class ParameterTests {
  class ValueWatch : ParameterCallback {
    public List<string> Seen = new List<string>();
    /// <summary>
    /// Logs the key, the incoming value and the still-current value before the change, then the new
    /// value once it has landed; both handlers also call the base handler.
    /// </summary>
    public override void onValueChanging(Parameter p, CwVariant newValue) {
      Seen.Add("changing " + p.Key + " " + newValue.toDouble() + " was " + p.vDouble());
      base.onValueChanging(p, newValue);
    }
    public override void onValueChanged(Parameter p) {
      Seen.Add("changed " + p.vDouble());
      base.onValueChanged(p);
    }
  }

  /// <summary>
  /// Tokens: "+?" before an insert, "+" after it, "-?" before a removal, "-" after it, and "*" on a
  /// value change, each followed by the index.
  /// </summary>
  class ListWatch : ParameterListCallback {
    public List<string> Seen = new List<string>();
    public override void onParameterAboutToInsert(int ix) { Seen.Add("+?" + ix); }
    public override void onParameterInserted(int ix) { Seen.Add("+" + ix); base.onParameterInserted(ix); }
    public override void onParameterAboutToRemove(int ix) { Seen.Add("-?" + ix); }
    public override void onParameterRemoved(int ix) { Seen.Add("-" + ix); }
    public override void onParameterChanged(int ix) { Seen.Add("*" + ix); }
  }

  /// <summary>
  /// Same token scheme for groups; no about-to-insert event is overridden, so only inserted,
  /// about-to-be-removed and removed are logged.
  /// </summary>
  class GroupWatch : ParameterGroupsCallback {
    public List<string> Seen = new List<string>();
    public override void onGroupInserted(int ix) { Seen.Add("+" + ix); }
    public override void onGroupAboutToBeRemoved(int ix) { Seen.Add("-?" + ix); }
    public override void onGroupRemoved(int ix) { Seen.Add("-" + ix); base.onGroupRemoved(ix); }
  }

  static Parameter Param(string key, CwVariant value) { return new Parameter(key, value); }
  static string Join(List<string> seen) { return string.Join(" ", seen); }

  [Fact]
  public void Parameters() {
    var p = Param("width", new CwVariant(2.5));
    p.setTag("w");
    p.setUnit("mm");
    p.setDescription("Width");
    p.setUIGroup("Size");
    p.setDisplayKey("Breite");
    p.setInReport(true);
    p.setBasicUI(true);
    p.setIsTemplate(true);
    // With a null translation database, getDisplayKey returns the display key that was set
    // directly.
    Assert.Equal(new[] { "width", "w", "mm", "Width", "Size", "Breite" },
                 new string[] { p.getKey(), p.getTag(), p.getUnit(), p.getDescription(), p.getUIGroup(), p.getDisplayKey(null) });
    Assert.True(p.getInReport() && p.getBasicUI() && p.getIsTemplate());
    // A new, unbound parameter counts as input, visible, enabled and user-modifiable.
    Assert.True(p.isInput() && p.isVisible() && p.isEnabled() && p.isModifiableByUser() && !p.isBound());

    var watch = new ValueWatch();
    p.registerCallback(watch);
    p.setValue(new CwVariant(4.0));
    // The second setValue with an equal value fires nothing, so the log holds one changing/changed
    // pair.
    p.setValue(new CwVariant(4.0));
    Assert.Equal("changing width 4 was 2.5 changed 4", Join(watch.Seen));
    // "7.25" parses as a double and adds a second pair (4 entries). "seven" fails, fires nothing
    // and leaves 7.25.
    Assert.True(p.setValueFromString("7.25"));
    Assert.False(p.setValueFromString("seven"));
    Assert.Equal(7.25, p.getValue().toDouble());
    Assert.Equal(4, watch.Seen.Count);

    var on = Param("on", new CwVariant(true));
    Assert.True(on.setValueFromString("false"));
    Assert.False(on.vBool());
    var count = Param("count", new CwVariant(3));
    Assert.Equal(3, count.vInt());
    var name = Param("name", new CwVariant("abc"));
    Assert.Equal("abc", name.getValue().ToString());
    // The constraint follows the value type: a bool gives a bool constraint, an int a number
    // constraint, and a string neither.
    Assert.True(on.getConstraint().isBoolConstraint() && count.getConstraint().isNumberConstraint());
    Assert.False(name.getConstraint().isNumberConstraint() || name.getConstraint().isBoolConstraint());
  }

  [Fact]
  public void ParameterRules() {
    var p = Param("width", new CwVariant(1.0));
    var same = new ParameterList();
    // The list stores p itself, not a copy, so setting the value through the list changes p.
    same.addParameter(p);
    var gone = new ValueWatch();
    p.registerCallback(gone);
    // After Dispose the watcher hears nothing, even though it was never unregistered.
    gone.Dispose();
    same.getParameter(0).setValue(new CwVariant(3.0));
    Assert.Equal(3.0, p.vDouble());
    Assert.Empty(gone.Seen);
    // setDirectValue accepts a value of another type. The string then has no double item, so index
    // 0 throws.
    p.setDirectValue(new CwVariant("text"));
    Assert.Equal("text", p.getValue().ToString());
    Assert.Throws<IndexOutOfRangeException>(() => p.getDoubleItem(0));

    p.setValue(new CwVariant(2.0));
    p.setTag("w");
    p.setExpressionBound("width * 2");
    p.setInputConditionExpression("width > 1");
    p.setRelevantValueExpression("width > 5");
    var copy = p.clone();
    // A second wrapper over the clone's native handle. GC.KeepAlive at the end keeps copy
    // reachable while q uses that handle.
    var q = new Parameter(RefObject.getCPtr(copy).Handle, false);
    Assert.Equal("w", (string)q.getTag());
    Assert.Equal("width * 2", (string)q.getExpression());
    Assert.True(q.getConstraint().isNumberConstraint());
    // The clone keeps tag, expression, constraint and conditions. Evaluating it gives width * 2 =
    // 2 * 2 = 4 while p stays 2.0, so the values are not shared. Its relevance test "width > 5" is
    // then false.
    Assert.True(q.evaluate());
    Assert.Equal(4.0, q.vDouble());
    Assert.Equal(2.0, p.vDouble());
    Assert.False(q.isRelevant());
    GC.KeepAlive(copy);
  }

  [Fact]
  public void ParameterLists() {
    var a = Param("a", new CwVariant(1));
    var b = Param("b", new CwVariant(2.0));
    var c = Param("c", new CwVariant("x"));
    b.setTag("tb");
    var list = new ParameterList();
    var watch = new ListWatch();
    list.registerCallback(watch);
    list.addParameter(a);
    list.addParameter(c);
    // insert(1, b) puts b between a and c. The log reads: a at 0, c at 1, then b at 1.
    list.insert(1, b);
    Assert.Equal("+?0 +0 +?1 +1 +?1 +1", Join(watch.Seen));
    Assert.Equal(new[] { "a", "b", "c" }, Enumerable.Range(0, (int)list.size()).Select(i => list.getParameter((uint)i).Key));
    Assert.Equal(1, list.indexOf(b));
    Assert.Equal(2, list.indexOf("c"));
    Assert.Equal(-1, list.indexOf("z"));
    Assert.Equal("b", list.findParameterByTag("tb").Key);
    // findParameter with a Parameter matches by key and returns the list's own "c". contains goes
    // by identity, so a new "a" is not contained.
    Assert.Equal("c", list.findParameter(Param("c", new CwVariant(0))).Key);
    Assert.False(list.findParameter("z").isValid());
    Assert.True(list.contains(list.findParameter("a")));
    Assert.False(list.contains(Param("a", new CwVariant(1))));

    // The hash ignores the description but covers values. The value change through the list is
    // also reported as "*0".
    byte[] hash = list.calculateHash().ToArray();
    a.setDescription("not hashed");
    Assert.Equal(hash, list.calculateHash().ToArray());
    list.findParameter("a").setValue(new CwVariant(5));
    Assert.Equal(5, a.vInt());
    Assert.Equal("*0", watch.Seen.Last());
    Assert.NotEqual(hash, list.calculateHash().ToArray());

    watch.Seen.Clear();
    list.removeParameter(b);
    // b is removed by object (index 1), then a by index 0, leaving c at 0. An index past the end
    // gives an invalid handle.
    list.removeParameter(0u);
    Assert.Equal("-?1 -1 -?0 -0", Join(watch.Seen));
    Assert.Equal("c", list.getParameter(0).Key);
    Assert.False(list.getParameter(5).isValid());

    // The string is parsed as key=value pairs separated by ';', with types inferred: 2.5 double, 3
    // int, true bool, abc string.
    var parsed = new ParameterList("w=2.5;n=3;on=true;s=abc");
    Assert.Equal(4u, parsed.size());
    Assert.Equal(3, parsed.findParameter("n").vInt());
    Assert.True(parsed.findParameter("on").vBool());
    // assign replaces the single entry with the four parsed ones.
    list.assign(parsed);
    Assert.Equal(4u, list.size());
    var copy = list.clone();
    var cloned = new ParameterList(RefObject.getCPtr(copy).Handle, false);
    // A clone hashes the same as its source.
    Assert.Equal(list.calculateHash().ToArray(), cloned.calculateHash().ToArray());
    GC.KeepAlive(copy);
    GC.KeepAlive(watch);
  }

  [Fact]
  public void ParameterMaps() {
    var a = Param("a", new CwVariant(1));
    var map = new ParameterMap();
    // Plain strings serve as keys by converting to CwString.
    map.Add("a", a);
    map["b"] = Param("b", new CwVariant(2));
    Assert.Equal(2, map.Count);
    // The indexer returns the stored Parameter itself, so setting through it changes a.
    map["a"].setValue(new CwVariant(7));
    Assert.Equal(7, a.vInt());
    Assert.True(map.TryGetValue("b", out Parameter b) && b.vInt() == 2);
    Assert.False(map.TryGetValue("z", out _));
    Assert.Throws<ArgumentOutOfRangeException>(() => map["z"]);
    Assert.Throws<ArgumentOutOfRangeException>(() => map.Add("a", a));
    var seen = new List<string>();
    foreach (var item in map) seen.Add(item.Key + "=" + item.Value.vInt());
    Assert.Equal(new[] { "a=7", "b=2" }, seen);
    Assert.Equal(new[] { 7, 2 }, map.Values.Select(v => v.vInt()));
    // The pair matches both key and value, so it is removed; the key-only removal after it finds
    // nothing.
    Assert.True(map.Remove(new KeyValuePair<CwString, Parameter>("a", a)));
    Assert.False(map.Remove("a"));
    // The copy is independent: clearing map leaves "b" in copy.
    var copy = new ParameterMap(map);
    map.Clear();
    Assert.Equal(new[] { "b" }, copy.Keys.Select(k => (string)k));

    // MapStringToParameter maps names to ParameterList. A parameter added through the indexer
    // lands in the same list object.
    var lists = new MapStringToParameter();
    var list = new ParameterList();
    lists.Add("in", list);
    lists["in"].addParameter(a);
    Assert.Equal(1u, list.size());
    Assert.True(lists.TryGetValue("in", out ParameterList found) && found.contains(a));
    Assert.Throws<ArgumentOutOfRangeException>(() => lists["out"]);
    foreach (var item in lists) Assert.Equal("in", (string)item.Key);
    Assert.True(lists.Remove("in"));
    Assert.Empty(lists.Keys);
  }

  [Fact]
  public void ParameterGroupsAndCallbacks() {
    var a = Param("a", new CwVariant(1));
    var groups = new ParameterGroups();
    var watch = new GroupWatch();
    groups.registerCallback(watch);
    var size = new ParameterList();
    // addParameterGroup registers an existing list, so adding to "Size" fills size. Adding to the
    // unknown "Color" creates that group, giving 2.
    groups.addParameterGroup("Size", size);
    groups.addParameterToGroup("Size", a);
    groups.addParameterToGroup("Color", Param("c", new CwVariant("red")));
    Assert.Equal(1u, size.size());
    Assert.Equal(2u, groups.getNumParametersGroups());
    Assert.NotNull(groups.findParameterGroup("Color"));
    groups.removeParameterFromGroup("Size", a);
    Assert.Equal(0u, size.size());
    var copy = new ParameterGroups();
    // The copy is taken before the removals, so it keeps both groups.
    copy.assign(groups);
    groups.removeParameterGroup("Size");
    groups.removeParameterGroup("None");
    // +0 and +1 are the two inserts. Removing "Size" at index 0 gives -?0 -0, and removing the
    // unknown "None" logs nothing.
    Assert.Equal("+0 +1 -?0 -0", Join(watch.Seen));
    Assert.Equal(1u, groups.getNumParametersGroups());
    Assert.Equal(2u, copy.getNumParametersGroups());
    var saved = copy.clone();
    Assert.Equal(2u, new ParameterGroups(RefObject.getCPtr(saved).Handle, false).getNumParametersGroups());
    GC.KeepAlive(saved);
    groups.unregisterCallback(watch);
    // The watcher is unregistered first, so clear adds no entries and the log stays at 4.
    groups.clear();
    Assert.Equal(0u, groups.getNumParametersGroups());
    Assert.Equal(4, watch.Seen.Count);
  }

  [Fact]
  public void StandaloneExpressions() {
    var len = Param("len", new CwVariant(3.0));
    var p = Param("twice", new CwVariant(0.0));
    // Binding an expression makes the parameter bound, dirty and no longer input until it is
    // evaluated.
    p.setExpressionBound("2 * 4");
    Assert.True(p.isBound() && p.isDirty() && !p.isInput());
    Assert.True(p.evaluate());
    Assert.Equal(8.0, p.vDouble());
    Assert.False(p.isDirty());
    // The external binding makes "len" resolvable in the expression: 3 * 2 = 6.
    p.setExternalParameterBound(len);
    p.setExpressionBound("len * 2");
    Assert.True(p.evaluate());
    Assert.Equal(6.0, p.vDouble());
    // With the expression gone but the external binding kept, evaluate copies len's value, now 5.
    p.removeExpressionBound();
    len.setValue(new CwVariant(5.0));
    Assert.True(p.evaluate());
    Assert.Equal(5.0, p.vDouble());
    p.removeExternalParameterBound();
    Assert.False(p.isBound());
    p.setValue(new CwVariant(1.0));
    Assert.True(p.evaluate());
    Assert.Equal(1.0, p.vDouble());
    // An unparsable expression makes evaluate return false and keeps the last good value, 1.0.
    p.setExpressionBound("2 *");
    Assert.False(p.evaluate());
    Assert.Equal(1.0, p.vDouble());
    p.removeExpressionBound();

    // "twice > 2" is false for the value 1. The parameter stays visible and input but is neither
    // enabled nor user-modifiable.
    p.setInputConditionExpression("twice > 2");
    Assert.True(p.isVisible() && p.isInput());
    Assert.False(p.isEnabled() || p.isModifiableByUser());
    // The relevant value evaluates to 1 * 10 = 10.
    p.setRelevantValueExpression("twice * 10");
    Assert.Equal(10.0, p.getRelevantValue().toDouble());
    Assert.Equal("twice * 10", (string)p.getRelevantExpression());
    // The first call returns true; the second returns false once the parameter is already dirty.
    Assert.True(p.markDirty());
    Assert.False(p.markDirty());
  }
}

}
