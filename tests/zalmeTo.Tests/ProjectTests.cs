/*
 * Tests Project parameters and fields, ProxyObject loading of external files and its callbacks,
 * file references with placeholders, image and other load modes, stored fields surviving clone and
 * save/load, and Database connection settings. Clones and loaded objects come back as RefObject,
 * and As<T> and SavedAndLoaded<T> rewrap them in the expected class. Tests that write files use
 * their own GUID-named temp folder and delete it in finally. Watcher logs proxy callbacks as
 * strings so that their order can be asserted.
 */
using System;
using System.Collections.Generic;
using System.IO;
using zalmeTo.Base;
using Xunit;

namespace zalmeTo.Tests {

public class ProjectTests {
  class Watcher : ProxyObjectCallback {
    public List<string> log = new List<string>();
    public override void onFileNameChanged(ProxyObject sender, CwString newProxyPath) {
      log.Add("file " + (string)newProxyPath);
    }
    public override void onProxyChanging(ProxyObject sender, RefObject oldProxy) {
      log.Add("changing " + Named(oldProxy));
    }
    public override void onProxyChanged(ProxyObject sender, RefObject previousProxy, RefObject newProxy, Options options) {
      log.Add("changed " + Named(previousProxy) + " " + Named(newProxy) + " " + options.isValid());
    }
  }

  /// <summary>
  /// An invalid object logs as "none", which is how an absent earlier or later proxy shows up.
  /// </summary>
  static string Named(RefObject o) { return o.isValid() ? o.Name : "none"; }

  // Copies and loaded objects come back as RefObject; a handle of their own class takes over the implementation.
  static T As<T>(RefObject o) where T : Referenced, new() {
    var t = new T();
    t.setImp(o);
    return t;
  }

  static T SavedAndLoaded<T>(RefObject o, string dir) where T : Referenced, new() {
    // Each call overwrites the same file, saved with the flag set to true.
    string path = Path.Combine(dir, "saved.xml");
    Assert.True(o.saveToFile(path, true));
    return As<T>(RefObject.loadFromFile(path));
  }

  static string TempDir() {
    string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    Directory.CreateDirectory(dir);
    return dir;
  }

  [Fact]
  public void Projects() {
    var project = new Project();
    project.addOrUpdateParameter("w", new Parameter("width", new CwVariant(2.5)));
    project.addOrUpdateParameter("h", new Parameter("height", new CwVariant(4)));
    // addOrUpdateParameter replaces what is stored under an existing key. "w" now holds width2,
    // and the count stays 2.
    project.addOrUpdateParameter("w", new Parameter("width2", new CwVariant(7.0)));
    Assert.Equal(2u, project.getNumParameters());
    Assert.Equal("width2", (string)project.findParameter("w").getKey());
    project.findParameter("h").setValue(new CwVariant(5));
    Assert.Equal(5, project.findParameter("h").vInt());
    project.removeParameter("w");
    Assert.False(project.findParameter("w").isValid());
    Assert.Equal(1u, project.getNumParameters());
    project.setProjectID(12);
    project.setVersion("1.2");
    project.setLastChange("2024-05-01T10:00:00");
    project.setApplication("Planner");
    project.setDocumentUri("file:///data/plan.xml");
    Assert.Equal(12, project.getProjectID());
    Assert.Equal("1.2", project.getVersion());
    Assert.Equal("2024-05-01T10:00:00", project.getLastChange());
    Assert.Equal("Planner", project.getApplication());
    Assert.Equal("file:///data/plan.xml", project.getDocumentUri());
    Assert.False(project.getProxy_1().isValid());
    var proxy = new ProxyObject();
    // The project holds the proxy itself, so a file name set afterwards shows through getProxy_1.
    project.setProxy_1(proxy);
    proxy.setFileName("part.xml");
    Assert.Equal("part.xml", (string)project.getProxy_1().getFileName());
    project.clearParameters();
    Assert.Equal(0u, project.getNumParameters());
  }

  [Fact]
  public void Proxies() {
    string dir = TempDir();
    try {
      var part = new Parameter("depth", new CwVariant(3.0));
      // The object name differs from the key, so the check after loading shows where the loaded
      // name comes from.
      part.Name = "bracket";
      Assert.True(part.saveToFile(Path.Combine(dir, "part.xml")));
      var proxy = new ProxyObject(ProxyObject.ProxyLoadMode.OBJECT);
      var watcher = new Watcher();
      proxy.registerCallback(watcher);
      proxy.setLocation(dir);
      proxy.setFileName("part.xml");
      Assert.True(proxy.isExternal());
      Assert.Equal(Path.Combine(dir, "part.xml"), (string)proxy.getResolvedAbsolutePath());
      // Loading logs the file name, then "changing" from no proxy, then "changed" to "bracket"
      // with invalid options, and leaves the proxy clean.
      proxy.loadExternalReference();
      Assert.True(proxy.isExternalProxyLoaded() && proxy.isProxyObjectValid());
      Assert.False(proxy.isDirty());
      var loaded = proxy.getProxyObject();
      Assert.Equal("Parameter", loaded.getClassName());
      Assert.Equal("bracket", loaded.Name);
      Assert.Equal(new[] { "file part.xml", "changing none", "changed none bracket False" }, watcher.log);

      // Setting the file-name parameter directly fires onFileNameChanged and drops the loaded
      // state.
      proxy.getFileNameParameter().setValue(new CwVariant("missing.xml"));
      Assert.Equal("missing.xml", (string)proxy.getFileName());
      Assert.Equal("file missing.xml", watcher.log[3]);
      Assert.False(proxy.isExternalProxyLoaded());
      // A missing file throws IOException and logs no proxy change, so the log stays at 4.
      Assert.Throws<IOException>(() => proxy.loadExternalReference());
      Assert.False(proxy.isExternalProxyLoaded());
      Assert.Equal(4, watcher.log.Count);
      proxy.unregisterCallback(watcher);
      proxy.setFileName("other.xml");
      Assert.Equal(4, watcher.log.Count);
    } finally {
      Directory.Delete(dir, true);
    }
  }

  [Fact]
  public void ExternalReferencesFillPlaceholders() {
    string dir = TempDir();
    try {
      new RefObject { Name = "M8" }.saveToFile(Path.Combine(dir, "bolt_8_steel.xml"));
      var size = new Parameter("size", new CwVariant(8));
      var options = new Options();
      options.addLocation(dir);
      var proxy = new ProxyObject();
      proxy.setProxyOptions(options);
      proxy.setFileName("ignored.xml");
      // %1 and %2 take the values of the given parameters, 8 and steel, giving bolt_8_steel.xml in
      // the options location. The pattern takes precedence over the file name set before it.
      proxy.setExternalReference("bolt_%1_%2.xml", size, new Parameter("material", new CwVariant("steel")));
      Assert.Equal("bolt_%1_%2.xml", (string)proxy.getExternalReference());
      Assert.Equal(Path.Combine(dir, "bolt_8_steel.xml"), (string)proxy.getResolvedAbsolutePath());
      proxy.loadExternalReference();
      Assert.Equal("M8", proxy.getProxyObject().Name);
      // The placeholders are read at resolution time, so bolt_10_steel.xml is missing. The load
      // throws and clears the loaded flag but keeps the previous object.
      size.setValue(new CwVariant(10));
      Assert.Throws<IOException>(() => proxy.loadExternalReference());
      Assert.False(proxy.isExternalProxyLoaded());
      Assert.Equal("M8", proxy.getProxyObject().Name);

      // An inline object clears the external-loaded state and marks the proxy dirty.
      proxy.setProxyObject(new RefObject { Name = "inline" });
      Assert.False(proxy.isExternalProxyLoaded());
      Assert.True(proxy.isDirty());
    } finally {
      Directory.Delete(dir, true);
    }
  }

  [Fact]
  public void ImageProxiesLoadImagesAndOtherModesNeedTheVisualEngine() {
    string dir = TempDir();
    try {
      var image = new Image();
      image.allocate(3, 2, Image.PixelFormat.PIXELFORMAT_RGB, Image.PixelType.PIXELTYPE_UNSIGNED_BYTE, 1);
      Assert.True(image.save(Path.Combine(dir, "tex.png")));
      var proxy = new ProxyObject(ProxyObject.ProxyLoadMode.IMAGE);
      // The location is given as a file URI ending in a slash.
      proxy.setLocation(new Uri(dir + "/").AbsoluteUri);
      proxy.setFileName("tex.png");
      proxy.loadExternalReference();
      var loaded = As<Image>(proxy.getProxyObject());
      Assert.Equal(3u, loaded.getWidth());
      // In NODE mode the load does not mark the proxy loaded, and the image loaded earlier stays
      // in place.
      proxy.setProxyMode(ProxyObject.ProxyLoadMode.NODE);
      proxy.loadExternalReference();
      Assert.False(proxy.isExternalProxyLoaded());
      Assert.Equal("Image", proxy.getProxyObject().getClassName());
    } finally {
      Directory.Delete(dir, true);
    }
  }

  [Fact]
  public void StoredFieldsRoundTrip() {
    string dir = TempDir();
    try {
      var proxy = new ProxyObject(ProxyObject.ProxyLoadMode.IMAGE);
      proxy.setLocation("/data");
      proxy.setFileName("a.png");
      proxy.setExternalReference("b_%1.png", new Parameter("n", new CwVariant(2)));
      proxy.addParameter(new Parameter("extra", new CwVariant(true)));
      proxy.setProxyObject(new RefObject { Name = "inline" });
      var options = new Options();
      options.setOptionString("compressed");
      proxy.setOptions(options);
      proxy.setCacheEnabled(false);
      proxy.setReadOnly(true);
      proxy.setProxyLoading(false);
      var project = new Project();
      project.setProxy_1(proxy);
      project.addOrUpdateParameter("g", new Parameter("gap", new CwVariant(1.5)));
      project.setVersion("3");
      // The same checks run on a clone and on a saved-and-loaded copy.
      foreach (var copy in new[] { As<Project>(project.clone()), SavedAndLoaded<Project>(project, dir) }) {
        Assert.Equal("3", copy.getVersion());
        Assert.Equal(1.5, copy.findParameter("g").vDouble());
        var p = copy.getProxy_1();
        Assert.Equal("a.png", (string)p.getFileName());
        // The resolved path comes from the location and the reference pattern with n = 2, not from
        // the file name.
        Assert.Equal("/data/b_2.png", (string)p.getResolvedAbsolutePath());
        Assert.Equal("inline", p.getProxyObject().Name);
        Assert.Equal("compressed", (string)p.getOptions().getOptionString());
        // Options set with setOptions survive; proxy options were never set, so they are invalid.
        Assert.False(p.getProxyOptions().isValid());
        Assert.True(p.getReadOnly() && p.isDirty());
        Assert.False(p.getCacheEnabled() || p.getProxyLoading());
        // A watcher on the copy hears file-name changes, so the copied file-name parameter is
        // wired to callbacks.
        var watcher = new Watcher();
        p.registerCallback(watcher);
        p.getFileNameParameter().setValue(new CwVariant("c.png"));
        Assert.Equal(new[] { "file c.png" }, watcher.log);
      }
    } finally {
      Directory.Delete(dir, true);
    }
  }

  [Fact]
  public void ProxiesSavedWithoutTheirObjectLoadItOnRead() {
    string dir = TempDir();
    try {
      new RefObject { Name = "M8" }.saveToFile(Path.Combine(dir, "bolt.xml"));
      var proxy = new ProxyObject();
      proxy.setLocation(dir);
      proxy.setFileName("bolt.xml");
      proxy.loadExternalReference();
      // With proxy saving off the edited object is not stored. On read the copy loads the file
      // again and gets "M8", not "edited".
      proxy.getProxyObject().Name = "edited";
      proxy.setProxySaving(false);
      var copy = SavedAndLoaded<ProxyObject>(proxy, dir);
      Assert.True(copy.isExternalProxyLoaded());
      Assert.Equal("M8", copy.getProxyObject().Name);
      // With loading off as well, the copy holds no object.
      proxy.setProxyLoading(false);
      copy = SavedAndLoaded<ProxyObject>(proxy, dir);
      Assert.False(copy.isExternalProxyLoaded() || copy.isProxyObjectValid());
      proxy.setProxyLoading(true);
      // Loading on but the file missing: the read does not throw and leaves no object.
      proxy.setFileName("missing.xml");
      copy = SavedAndLoaded<ProxyObject>(proxy, dir);
      Assert.False(copy.isExternalProxyLoaded() || copy.isProxyObjectValid());
    } finally {
      Directory.Delete(dir, true);
    }
  }

  [Fact]
  public void DatabaseSettings() {
    var db = new Database("main");
    db.setDriverName("QPSQL");
    db.setHostName("db.example.org");
    db.setDatabaseName("parts");
    db.setUserName("reader");
    db.setPortNumber("5432");
    db.setDriverOptions("connect_timeout=5");
    db.addDatabasePath("/srv/a");
    db.addDatabasePath("/srv/b");
    Assert.Equal("main", (string)db.getConnectionName());
    Assert.Equal("QPSQL", (string)db.getDriverName());
    Assert.Equal("db.example.org", (string)db.getHostName());
    Assert.Equal("parts", (string)db.getDatabaseName());
    Assert.Equal("reader", (string)db.getUserName());
    Assert.Equal("5432", (string)db.getPortNumber());
    Assert.Equal("connect_timeout=5", (string)db.getDriverOptions());
    // Search paths keep the order they were added in.
    Assert.Equal("/srv/a;/srv/b", (string)db.getSearchPaths().join(';'));
    // With the flag set, the stored form differs from the input and decrypts back with the
    // connection name.
    db.setUserPassword("s3cret", true);
    CwString sealedPw = db.getUserPassword();
    Assert.NotEqual("s3cret", (string)sealedPw);
    Assert.Equal("s3cret", (string)sealedPw.toDecryptedString("main"));
    string dir = TempDir();
    try {
      foreach (var copy in new[] { As<Database>(db.clone()), SavedAndLoaded<Database>(db, dir) }) {
        Assert.Equal("main", (string)copy.getConnectionName());
        Assert.Equal("5432", (string)copy.getPortNumber());
        // Both copies keep the encrypted form unchanged.
        Assert.Equal((string)sealedPw, (string)copy.getUserPassword());
        Assert.Equal(2u, copy.getSearchPaths().size());
      }
    } finally {
      Directory.Delete(dir, true);
    }
    // With the flag false, the password is stored as given.
    db.setUserPassword("plain", false);
    Assert.Equal("plain", (string)db.getUserPassword());
    db.clearSearchPaths();
    Assert.Equal(0u, db.getSearchPaths().size());
  }
}

}
