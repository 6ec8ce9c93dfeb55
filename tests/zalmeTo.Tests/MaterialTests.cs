/*
 * Drives the material API through xUnit in three tests. The first covers one material's colours,
 * named parameters, shaders and textures, then applies it to a scene node and checks the text that
 * node saves. The second saves a material library to XML and reads it back into a library that
 * already holds an entry. The third runs the material, parameter, shader and component map
 * wrappers through the generic dictionary interface. Each test builds its own objects and deletes
 * any temp file it writes, so no state passes between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using zalmeTo.Base;
using zalmeTo.Visual;
using Xunit;

namespace zalmeTo.Tests {

public class MaterialTests {
  /// <summary>
  /// A fresh GUID per call keeps temp files from colliding across tests; each caller deletes the
  /// file after reading it.
  /// </summary>
  static string TempPath(string ext) { return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ext); }

  /// <summary>
  /// Packs the four out components into an array, so that a whole RGBA colour can be compared with
  /// one Assert.Equal.
  /// </summary>
  static float[] Colour(Material m, bool diffuse) {
    float r, g, b, a;
    if (diffuse) m.getDiffuse(out r, out g, out b, out a);
    else m.getEmission(out r, out g, out b, out a);
    return new[] { r, g, b, a };
  }

  static void AssertParameter(MaterialParameter p, string name, MaterialParameter.ParameterType type, uint components) {
    Assert.Equal(name, p.getParameterName());
    Assert.Equal(type, p.getParameterType());
    Assert.Equal(components, p.getParameterTypeNumComponents());
  }

  [Fact]
  public void Materials() {
    var m = new Material();
    m.setDiffuse(0.1f, 0.2f, 0.3f, 0.4f);
    m.setEmission(0.5f, 0.6f, 0.7f, 1f);
    m.setShininess(20f);
    Assert.Equal(new[] { 0.1f, 0.2f, 0.3f, 0.4f }, Colour(m, true));
    Assert.Equal(new[] { 0.5f, 0.6f, 0.7f, 1f }, Colour(m, false));
    Assert.Equal(20f, m.getShininess());

    // The overload sets the type. Three floats give a PT_VEC of 3, one int a PT_SCALAR of 1, and
    // two bools a 2-component vector. Rows 2 and columns 3 with a 6-element array give a PT_MAT of
    // 6, and a bare name gives PT_INVALID with 0.
    AssertParameter(m.addNewMaterialParameter("tint", 1f, 2f, 3f), "tint", MaterialParameter.ParameterType.PT_VEC, 3);
    AssertParameter(m.addNewMaterialParameter("count", 5), "count", MaterialParameter.ParameterType.PT_SCALAR, 1);
    AssertParameter(m.addNewMaterialParameter("mask", true, false), "mask", MaterialParameter.ParameterType.PT_VEC, 2);
    AssertParameter(m.addNewMaterialParameter("xf", 2, 3, new double[6]), "xf", MaterialParameter.ParameterType.PT_MAT, 6);
    AssertParameter(m.addNewMaterialParameter("none"), "none", MaterialParameter.ParameterType.PT_INVALID, 0);
    // The key a parameter is stored under can differ from its own name: stored as "alias", it
    // still reports the name "own", as the lookup below shows.
    Assert.True(m.addMaterialParameter("alias", new MaterialParameter("own", 1u, 2u, 3u, 4u)));
    // An existing key is refused whatever the value type. addMaterialParameter returns false, and
    // addNewMaterialParameter returns an invalid handle.
    Assert.False(m.addMaterialParameter("tint", new MaterialParameter("tint", 1.0)));
    Assert.False(m.addNewMaterialParameter("tint", 1.0).isValid());
    AssertParameter(m.findMaterialParameter("alias"), "own", MaterialParameter.ParameterType.PT_VEC, 4);
    // Six entries are tint, count, mask, xf, none and alias, since the refused duplicates add
    // nothing. Removing count and mask then leaves 4.
    Assert.Equal(6u, m.getNumMaterialParameters());
    Assert.True(m.removeMaterialParameter("count"));
    Assert.False(m.removeMaterialParameter("count"));
    Assert.True(m.removeMaterialParameter(m.findMaterialParameter("mask")));
    // Removal by object goes by identity: a new parameter with the same name and values as "tint"
    // is not found.
    Assert.False(m.removeMaterialParameter(new MaterialParameter("tint", 1f, 2f, 3f)));
    // A missing key yields an invalid handle rather than null, so isValid is the check to use.
    Assert.False(m.findMaterialParameter("mask").isValid());
    Assert.Equal(4u, m.getNumMaterialParameters());

    // Shaders are keyed by type, so a second ST_FRESNEL shader is refused. findMaterialShader(2)
    // hands back this same object, because a component added through it is counted on shader.
    var shader = new MaterialShader((int)MaterialShader.ShaderType.ST_FRESNEL);
    Assert.True(shader.addMaterialShaderComponent(new MaterialShaderComponent(0x20001)));
    Assert.True(m.addMaterialShader(shader));
    Assert.False(m.addMaterialShader(new MaterialShader((int)MaterialShader.ShaderType.ST_FRESNEL)));
    m.findMaterialShader(2).addMaterialShaderComponent(new MaterialShaderComponent(0x20002));
    Assert.Equal(2u, shader.getNumMaterialShaderComponents());
    Assert.Equal(0x20002, shader.findMaterialShaderComponent(0x20002).getShaderComponentTypeId());
    Assert.True(shader.removeMaterialShaderComponent(0x20001));
    Assert.False(shader.findMaterialShaderComponent(0x20001).isValid());
    // Re-adding after removal succeeds, so removal frees the type key. The material then holds
    // this shader, now with one component, for applyTo below.
    Assert.True(m.removeMaterialShader(shader));
    Assert.Equal(0u, m.getNumMaterialShaders());
    Assert.True(m.addMaterialShader(shader));

    // Textures are keyed by unit. The normal texture is found again at unit 5, and a second 2D
    // texture on unit 5 comes back invalid.
    var normal = m.addNewMaterialTexture2D((int)MaterialTexture.TextureUnit.TU_NORMAL);
    Assert.Equal(MaterialTexture.TextureType.TEXTURE_2D, normal.getTextureType());
    normal.setDeleteImageAfterApplyEnabled(true);
    Assert.True(m.findMaterialTexture(5).getDeleteImageAfterApplyEnabled());
    Assert.False(m.addNewMaterialTexture2D(5).isValid());
    // A default MaterialTexture has type TEXTURE_INVALID yet can still be stored at unit 0; once
    // it is removed, only the normal texture remains.
    Assert.True(m.addMaterialTexture(new MaterialTexture(), 0));
    Assert.Equal(MaterialTexture.TextureType.TEXTURE_INVALID, m.findMaterialTexture(0).getTextureType());
    Assert.True(m.removeMaterialTexture(0));
    Assert.False(m.removeMaterialTexture(0));
    Assert.Equal(1u, m.getNumMaterialTextures());

    // applyTo writes the material state onto a Group. Saving that group as .osgt text lets the
    // test check the material, texture and uniforms by string match.
    var node = new Group();
    m.applyTo(node);
    string path = TempPath(".osgt");
    Assert.True(node.saveToFile(new CwString(path)));
    string osgt = File.ReadAllText(path);
    File.Delete(path);
    Assert.Contains("osg::Material", osgt);
    Assert.Contains("Diffuse TRUE Front 0.1 0.2 0.3 0.4", osgt);
    Assert.Contains("osg::Texture2D", osgt);
    Assert.Contains("UnRefImageDataAfterApply TRUE", osgt);
    // Each parameter becomes a uniform named after its map key, not its own name: "alias" rather
    // than "own". Its type follows the parameter: 3 floats give FLOAT_VEC3, 4 unsigned ints give
    // UNSIGNED_INT_VEC4, and the 2×3 doubles give DOUBLE_MAT2x3.
    foreach (string uniform in new[] { "\"tint\"\\s+Type FLOAT_VEC3", "\"alias\"\\s+Type UNSIGNED_INT_VEC4", "\"xf\"\\s+Type DOUBLE_MAT2x3" })
      Assert.Matches(uniform, osgt);
    // The PT_INVALID parameter produces no uniform.
    Assert.DoesNotContain("\"none\"", osgt);
  }

  [Fact]
  public void Libraries() {
    // "red" gets every kind of content (colour, shininess, scalar and matrix parameters, a shader,
    // a texture and a file name), so the XML round trip checks each of them.
    var library = new MaterialLibrary();
    var red = library.addNewMaterial("red");
    red.setDiffuse(1f, 0f, 0f, 1f);
    red.setShininess(64f);
    red.addNewMaterialParameter("k", 0.5);
    red.addNewMaterialParameter("m", 2, 2, new float[] { 1, 2, 3, 4 });
    var shader = new MaterialShader((int)MaterialShader.ShaderType.ST_REFRACTION);
    shader.addMaterialShaderComponent(new MaterialShaderComponent(0x10001));
    red.addMaterialShader(shader);
    red.addNewMaterialTexture2D(1).setDeleteImageAfterApplyEnabled(true);
    red.getMaterialVRay().setMaterialFile(new CwString("red.vrmat"));
    var blue = new Material();
    blue.setEmission(0f, 0f, 1f, 1f);
    Assert.True(library.addMaterial("blue", blue));
    // An existing name is refused even for a different material, and addNewMaterial then returns
    // an invalid handle.
    Assert.False(library.addMaterial("blue", red));
    Assert.False(library.addNewMaterial("red").isValid());
    Assert.Equal(2u, library.getNumMaterials());

    string path = TempPath(".xml");
    Assert.True(library.save(new CwString(path)));
    var back = new MaterialLibrary();
    // "stale" is present before reading and gone afterwards, so readFrom replaces the library's
    // contents rather than merging into them.
    back.addNewMaterial("stale");
    Assert.True(back.readFrom(new CwString(path)));
    File.Delete(path);
    Assert.Equal(2u, back.getNumMaterials());
    Assert.False(back.findMaterial("stale").isValid());
    var red2 = back.findMaterial("red");
    Assert.Equal(new[] { 1f, 0f, 0f, 1f }, Colour(red2, true));
    Assert.Equal(64f, red2.getShininess());
    Assert.Equal(2u, red2.getNumMaterialParameters());
    // The 2×2 float array reloads as PT_MAT with 4 components, and the single double as a scalar.
    AssertParameter(red2.findMaterialParameter("m"), "m", MaterialParameter.ParameterType.PT_MAT, 4);
    AssertParameter(red2.findMaterialParameter("k"), "k", MaterialParameter.ParameterType.PT_SCALAR, 1);
    Assert.Equal(0x10001, red2.findMaterialShader(1).findMaterialShaderComponent(0x10001).getShaderComponentTypeId());
    Assert.True(red2.findMaterialTexture(1).getDeleteImageAfterApplyEnabled());
    Assert.Equal(MaterialTexture.TextureType.TEXTURE_2D, red2.findMaterialTexture(1).getTextureType());
    Assert.Equal("red.vrmat", red2.getMaterialVRay().getMaterialFile().ToString());
    Assert.Equal(new[] { 0f, 0f, 1f, 1f }, Colour(back.findMaterial("blue"), false));

    // Reading a path that was never written fails and leaves both loaded materials in place.
    Assert.False(back.readFrom(new CwString(TempPath(".xml"))));
    Assert.Equal(2u, back.getNumMaterials());
    Assert.True(library.removeMaterial(blue));
    Assert.False(library.removeMaterial(blue));
    Assert.True(library.removeMaterial("red"));
    Assert.Equal(0u, library.getNumMaterials());
  }

  /// <summary>
  /// Uses a map wrapper only through IDictionary, so the same checks run for every key and value
  /// type. x ends up under both keys, since y is stored and then overwritten, so every value read
  /// afterwards has x's unique id. Missing keys and duplicate Add both raise
  /// ArgumentOutOfRangeException.
  /// </summary>
  static void UseAsDictionary<K, V>(IDictionary<K, V> map, K a, K b, K missing, V x, V y) where V : RefObject {
    map.Add(a, x);
    map[b] = y;
    map[b] = x;
    Assert.True(map.ContainsKey(a) && map.ContainsKey(b) && !map.ContainsKey(missing));
    Assert.Equal(x.getUniqueId(), map[b].getUniqueId());
    Assert.Throws<ArgumentOutOfRangeException>(() => map[missing]);
    Assert.Throws<ArgumentOutOfRangeException>(() => map.Add(a, y));
    // Keys come back as a then b; each caller passes keys whose insertion order also matches their
    // ordering.
    Assert.Equal(new[] { a, b }, map.Keys.ToArray());
    int seen = 0;
    foreach (var pair in map) {
      Assert.True(map.Contains(pair));
      Assert.Equal(x.getUniqueId(), pair.Value.getUniqueId());
      seen++;
    }
    Assert.Equal(2, seen);
    // Removing a pair needs both key and value to match. (a, y) is refused because a holds x.
    Assert.False(map.Remove(new KeyValuePair<K, V>(a, y)));
    Assert.True(map.Remove(new KeyValuePair<K, V>(a, x)));
    Assert.False(map.Remove(a));
    Assert.True(map.Remove(b));
    Assert.Empty(map);
  }

  [Fact]
  public void Maps() {
    UseAsDictionary(new MaterialMap(), new CwString("a"), new CwString("b"), new CwString("c"), new Material(), new Material());
    UseAsDictionary(new MaterialParameterMap(), new CwString("a"), new CwString("b"), new CwString("c"),
                    new MaterialParameter("p", 1), new MaterialParameter("q", 2));
    UseAsDictionary(new MaterialShaderMap(), 0, 2, 1, new MaterialShader(0), new MaterialShader(2));
    // -1 shows that negative int keys are accepted; the default component is paired with it.
    UseAsDictionary(new MaterialShaderComponentMap(), -1, 7, 3, new MaterialShaderComponent(), new MaterialShaderComponent(7));

    var shader = new MaterialShader(0);
    shader.addMaterialShaderComponent(new MaterialShaderComponent(5));
    // A lookup reaches the stored component, but removing from this map leaves the shader's own
    // count at 1.
    var components = shader.getMaterialShaderComponentMap();
    Assert.Equal(5, components[5].getShaderComponentTypeId());
    components.Remove(5);
    Assert.Equal(1u, shader.getNumMaterialShaderComponents());
    var copy = new MaterialMap();
    copy.Add(new CwString("a"), new Material());
    // The copy constructor carries over the one entry.
    Assert.Single(new MaterialMap(copy));
  }
}

}
