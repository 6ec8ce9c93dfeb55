// Stands in for the native zalraLixRelease library: CwString, StringList and ByteArray, on QString and QByteArray.
#include "values.h"
#include <QCryptographicHash>
#include <QFile>
#include <QLocale>
#include <QRegExp>
#include <QRegularExpression>
#include <openssl/evp.h>
#include <openssl/rand.h>
#include <string>

static QString& text(void* p) { return ((CwString*)p)->s; }
static void* newStr(const QString& s) { return new CwString(s); }
static QStringList splitWhite(const QString& s) { return s.split(QRegularExpression("\\s+"), Qt::SkipEmptyParts); }
static QString shortest(double d) { return QString::number(d, 'g', QLocale::FloatingPointShortest); }

UPCAST(CwString)
DELETE(CwString)
EXP void* CSharp_new_CwString__SWIG_0() { return new CwString; }
EXP void* CSharp_new_CwString__SWIG_1(const char* s) { return newStr(qs(s)); }
EXP void* CSharp_new_CwString__SWIG_2(int i) { return newStr(QString::number(i)); }
EXP void* CSharp_new_CwString__SWIG_3(double d) { return newStr(shortest(d)); }
EXP void* CSharp_new_CwString__SWIG_4(cbool b) { return newStr(b ? "true" : "false"); }
EXP void* CSharp_new_CwString__SWIG_5(std::string* s) { return newStr(s ? QString::fromStdString(*s) : QString()); }
EXP void* CSharp_CwString_emptyString() {
  static CwString empty;
  return &empty;
}
EXP unsigned int CSharp_CwString_size(void* p) { return str(p).size(); }
EXP cbool CSharp_CwString_empty(void* p) { return str(p).isEmpty(); }
EXP void CSharp_CwString_resize(void* p, unsigned int n) { text(p).resize(n, QChar(0)); }
EXP char* CSharp_CwString_c_str(void* p) { return dupStr(str(p)); }
EXP cbool CSharp_CwString_isNullOrEmpty(const char* s) { return !s || !*s; }
// In place; returns the string itself.
EXP void* CSharp_CwString_replace(void* p, void* sub, void* with) {
  text(p).replace(str(sub), str(with));
  return p;
}
EXP void* CSharp_CwString_toUtf8(void* p) { return newStr(str(p)); }
EXP void* CSharp_CwString_toByteArray(void* p) { return handle(std::make_shared<ByteArrayImp>(str(p).toUtf8())); }
EXP void* CSharp_CwString_fromByteArray(void* bytes) {
  auto b = as<ByteArrayImp>(bytes);
  return new CwString(b ? QString::fromUtf8(b->data) : QString());
}
EXP void* CSharp_CwString_fromUtf8__SWIG_0(const char* s) { return newStr(qs(s)); }
EXP void* CSharp_CwString_fromUtf8__SWIG_1(void* bytes) { return CSharp_CwString_fromByteArray(bytes); }
EXP cbool CSharp_CwString_startsWith(void* p, void* s) { return str(p).startsWith(str(s)); }
EXP cbool CSharp_CwString_endsWith(void* p, void* s) { return str(p).endsWith(str(s)); }
EXP cbool CSharp_CwString_contains(void* p, void* s) { return str(p).contains(str(s)); }
EXP void* CSharp_CwString_toLower(void* p) { return newStr(str(p).toLower()); }
EXP void* CSharp_CwString_toUpper(void* p) { return newStr(str(p).toUpper()); }
EXP void* CSharp_CwString_split__SWIG_0(void* p, char delimiter) {
  return handle(std::make_shared<StringListImp>(str(p).split(QChar(delimiter))));
}
EXP void* CSharp_CwString_split__SWIG_1(void* p) { return handle(std::make_shared<StringListImp>(splitWhite(str(p)))); }

// Strips the given characters (white space without them) from one or both ends, in place.
static void trimEnds(void* p, const char* chars, bool left, bool right) {
  QString& s = text(p);
  QString set = qs(chars);
  auto strip = [&](QChar c) { return chars ? set.contains(c) : c.isSpace(); };
  int b = 0, e = s.size();
  while (left && b < e && strip(s[b])) b++;
  while (right && e > b && strip(s[e - 1])) e--;
  s = s.mid(b, e - b);
}
EXP void CSharp_CwString_trim__SWIG_0(void* p, const char* c) { trimEnds(p, c, true, true); }
EXP void CSharp_CwString_trim__SWIG_1(void* p) { trimEnds(p, nullptr, true, true); }
EXP void CSharp_CwString_trimLeft__SWIG_0(void* p, const char* c) { trimEnds(p, c, true, false); }
EXP void CSharp_CwString_trimLeft__SWIG_1(void* p) { trimEnds(p, nullptr, true, false); }
EXP void CSharp_CwString_trimRight__SWIG_0(void* p, const char* c) { trimEnds(p, c, false, true); }
EXP void CSharp_CwString_trimRight__SWIG_1(void* p) { trimEnds(p, nullptr, false, true); }

EXP void* CSharp_CwString_arg__SWIG_0(void* p, int64_t a) { return newStr(str(p).arg((qlonglong)a)); }
EXP void* CSharp_CwString_arg__SWIG_1(void* p, uint64_t a) { return newStr(str(p).arg((qulonglong)a)); }
EXP void* CSharp_CwString_arg__SWIG_2(void* p, int a) { return newStr(str(p).arg(a)); }
EXP void* CSharp_CwString_arg__SWIG_3(void* p, unsigned int a) { return newStr(str(p).arg(a)); }
EXP void* CSharp_CwString_arg__SWIG_4(void* p, short a) { return newStr(str(p).arg(a)); }
EXP void* CSharp_CwString_arg__SWIG_5(void* p, unsigned short a) { return newStr(str(p).arg(a)); }
// precision: digits after the point; a negative one gives the shortest exact form.
EXP void* CSharp_CwString_arg__SWIG_6(void* p, double a, int precision) {
  return newStr(precision < 0 ? str(p).arg(shortest(a)) : str(p).arg(a, 0, 'f', precision));
}
EXP void* CSharp_CwString_arg__SWIG_7(void* p, double a) { return CSharp_CwString_arg__SWIG_6(p, a, -1); }
EXP void* CSharp_CwString_arg__SWIG_8(void* p, char a) { return newStr(str(p).arg(QChar((uchar)a))); }
EXP void* CSharp_CwString_arg__SWIG_9(void* p, void* a) { return newStr(str(p).arg(str(a))); }

EXP void* CSharp_CwString_asStdString(void* p) {
  auto c = (CwString*)p;
  c->held = c->s.toStdString();
  return &c->held;
}
EXP void* CSharp_CwString_toStdString(void* p) { return new std::string(str(p).toStdString()); }
EXP void* CSharp_CwString_toHex__SWIG_0(void* p) { return newStr(str(p).toUtf8().toHex()); }
// Writes the hex of len bytes at data into dest.
EXP void CSharp_CwString_toHex__SWIG_1(void* dest, unsigned char* data, unsigned int len) {
  if (!dest) return raise(ERR_NULL, "CwString dest is null");
  text(dest) = QByteArray((const char*)data, data ? len : 0).toHex();
}
EXP void* CSharp_CwString_fromHex(void* src) { return newStr(QString::fromUtf8(QByteArray::fromHex(str(src).toUtf8()))); }

// AES-256-GCM with the key SHA-256(aad), aad also authenticated; the text form is base64 of
// nonce (12 bytes) + ciphertext + tag (16 bytes). A wrong aad or damaged text decrypts to "".
static const int nonceLen = 12, tagLen = 16;
static bool gcm(bool encrypt, const QByteArray& aad, const QByteArray& nonce, const QByteArray& in, QByteArray& out,
                QByteArray& tag) {
  QByteArray key = QCryptographicHash::hash(aad, QCryptographicHash::Sha256);
  EVP_CIPHER_CTX* ctx = EVP_CIPHER_CTX_new();
  out.resize(in.size());
  int n = 0, m = 0;
  auto k = (const unsigned char*)key.constData(), iv = (const unsigned char*)nonce.constData();
  auto a = (const unsigned char*)aad.constData(), src = (const unsigned char*)in.constData();
  auto dst = (unsigned char*)out.data();
  bool ok = encrypt ? EVP_EncryptInit_ex(ctx, EVP_aes_256_gcm(), nullptr, k, iv) &&
                          EVP_EncryptUpdate(ctx, nullptr, &n, a, aad.size()) &&
                          EVP_EncryptUpdate(ctx, dst, &n, src, in.size()) && EVP_EncryptFinal_ex(ctx, dst + n, &m) &&
                          EVP_CIPHER_CTX_ctrl(ctx, EVP_CTRL_GCM_GET_TAG, tagLen, tag.data())
                    : EVP_DecryptInit_ex(ctx, EVP_aes_256_gcm(), nullptr, k, iv) &&
                          EVP_DecryptUpdate(ctx, nullptr, &n, a, aad.size()) &&
                          EVP_DecryptUpdate(ctx, dst, &n, src, in.size()) &&
                          EVP_CIPHER_CTX_ctrl(ctx, EVP_CTRL_GCM_SET_TAG, tagLen, tag.data()) &&
                          EVP_DecryptFinal_ex(ctx, dst + n, &m) > 0;
  EVP_CIPHER_CTX_free(ctx);
  return ok;
}
EXP void* CSharp_CwString_toEncryptedString(void* p, void* aad) {
  QByteArray nonce(nonceLen, 0), tag(tagLen, 0), out;
  RAND_bytes((unsigned char*)nonce.data(), nonceLen);
  if (!gcm(true, str(aad).toUtf8(), nonce, str(p).toUtf8(), out, tag)) return new CwString;
  return newStr((nonce + out + tag).toBase64());
}
EXP void* CSharp_CwString_toDecryptedString(void* p, void* aad) {
  QByteArray all = QByteArray::fromBase64(str(p).toLatin1()), out;
  if (all.size() < nonceLen + tagLen) return new CwString;
  QByteArray tag = all.right(tagLen);
  bool ok = gcm(false, str(aad).toUtf8(), all.left(nonceLen), all.mid(nonceLen, all.size() - nonceLen - tagLen), out, tag);
  return newStr(ok ? QString::fromUtf8(out) : QString());
}

EXP void CSharp_CwString_loadFromFile(const char* path, void* out) {
  if (!out) return raise(ERR_NULL, "CwString str is null");
  QFile f(qs(path));
  if (!f.open(QIODevice::ReadOnly)) return raise(ERR_IO, "cannot read the file");
  text(out) = QString::fromUtf8(f.readAll());
}
EXP void CSharp_CwString_saveToFile(void* p, const char* path) {
  QFile f(qs(path));
  if (!f.open(QIODevice::WriteOnly) || f.write(str(p).toUtf8()) < 0) raise(ERR_IO, "cannot write the file");
}
// 1 when the whole string matches the pattern (* any run, ? one character), else 0.
EXP int CSharp_CwString_wildcardMatch(void* p, const char* wild) {
  return QRegExp(qs(wild), Qt::CaseSensitive, QRegExp::Wildcard).exactMatch(str(p));
}

// ---- StringList

// An invalid list reads as empty, and what is done to it is lost.
static QStringList& list(void* p) {
  static QStringList none;
  auto l = raw<StringListImp>(p);
  return l ? l->list : none = QStringList();
}
static void* newList(const QStringList& l = QStringList()) { return handle(std::make_shared<StringListImp>(l)); }
static bool inRange(void* p, unsigned int ix, int extra = 0) {
  if (ix < (unsigned)list(p).size() + extra) return true;
  raise(ERR_INDEX, "StringList index out of range");
  return false;
}

UPCAST(StringList)
DELETE(StringList)
INVALID(StringList)
EXP void* CSharp_new_StringList__SWIG_0(unsigned int size) {
  QStringList l;
  while ((unsigned)l.size() < size) l.append(QString());
  return newList(l);
}
EXP void* CSharp_new_StringList__SWIG_1() { return newList(); }
EXP void* CSharp_new_StringList__SWIG_2(const char* s, char delimiter) { return newList(qs(s).split(QChar(delimiter))); }
EXP void* CSharp_new_StringList__SWIG_3(const char* s) { return newList(splitWhite(qs(s))); }
EXP void CSharp_StringList_assign(void* p, void* other) { list(p) = other ? list(other) : QStringList(); }
EXP void CSharp_StringList_add__SWIG_0(void* p, void* s) { list(p).append(str(s)); }
// Adds each part of s split at the delimiter.
EXP void CSharp_StringList_add__SWIG_1(void* p, void* s, char delimiter) { list(p).append(str(s).split(QChar(delimiter))); }
EXP void CSharp_StringList_insert(void* p, unsigned int ix, void* s) {
  if (inRange(p, ix, 1)) list(p).insert(ix, str(s));
}
EXP void CSharp_StringList_remove(void* p, unsigned int ix) {
  if (inRange(p, ix)) list(p).removeAt(ix);
}
EXP void CSharp_StringList_addRange(void* p, void* other) {
  if (other) list(p).append(list(other));
}
EXP void CSharp_StringList_resize(void* p, unsigned int size) {
  QStringList& l = list(p);
  while ((unsigned)l.size() > size) l.removeLast();
  while ((unsigned)l.size() < size) l.append(QString());
}
EXP unsigned int CSharp_StringList_size(void* p) { return list(p).size(); }
EXP void* CSharp_StringList_get(void* p, unsigned int ix) { return inRange(p, ix) ? newStr(list(p)[ix]) : nullptr; }
EXP void CSharp_StringList_set(void* p, unsigned int ix, void* s) {
  if (inRange(p, ix)) list(p)[ix] = str(s);
}
// A string held by the list, valid while the list lives.
EXP void* CSharp_StringList_at(void* p, unsigned int ix) {
  if (!inRange(p, ix)) return nullptr;
  CwString& c = raw<StringListImp>(p)->views[ix];
  c.s = list(p)[ix];
  return &c;
}
EXP void* CSharp_StringList_clone(void* p) {
  auto l = raw<StringListImp>(p);
  return handle(l ? cloneObject(*l) : nullptr);
}
EXP void CSharp_StringList_clear(void* p) { list(p).clear(); }
EXP cbool CSharp_StringList_indexOf(void* p, void* s, unsigned int* ix) {
  int i = list(p).indexOf(str(s));
  if (i >= 0 && ix) *ix = i;
  return i >= 0;
}
EXP cbool CSharp_StringList_contains(void* p, void* s) { return list(p).contains(str(s)); }
// Joins the items with the delimiter, each item enclosed in quote (e.g. "'" for 'a','b').
EXP void* CSharp_StringList_join__SWIG_0(void* p, char delimiter, void* quote) {
  QStringList parts;
  for (const QString& s : list(p)) parts << str(quote) + s + str(quote);
  return newStr(parts.join(QChar(delimiter)));
}
EXP void* CSharp_StringList_join__SWIG_1(void* p, char delimiter) { return newStr(list(p).join(QChar(delimiter))); }

// ---- ByteArray

// An invalid array reads as empty, and what is done to it is lost.
static QByteArray& bytes(void* p) {
  static QByteArray none;
  auto b = raw<ByteArrayImp>(p);
  return b ? b->data : none = QByteArray();
}
static void* newBytes(const QByteArray& b) { return handle(std::make_shared<ByteArrayImp>(b)); }

UPCAST(ByteArray)
DELETE(ByteArray)
INVALID(ByteArray)
EXP void* CSharp_new_ByteArray__SWIG_0(unsigned int n, unsigned char fill) { return newBytes(QByteArray(n, (char)fill)); }
EXP void* CSharp_new_ByteArray__SWIG_1(unsigned int n) { return newBytes(QByteArray(n, 0)); }
EXP void* CSharp_new_ByteArray__SWIG_2() { return newBytes(QByteArray()); }
EXP void* CSharp_new_ByteArray__SWIG_3(void* s) { return newBytes(str(s).toUtf8()); }
// The append calls return the array itself.
EXP void* CSharp_ByteArray_append__SWIG_0(void* p, void* s) {
  bytes(p).append(str(s).toUtf8());
  return p;
}
EXP void* CSharp_ByteArray_append__SWIG_1(void* p, unsigned char c) {
  bytes(p).append((char)c);
  return p;
}
EXP void* CSharp_ByteArray_left(void* p, unsigned int n) { return newBytes(bytes(p).left(n)); }
EXP cbool CSharp_ByteArray_contains(void* p, unsigned char c) { return bytes(p).contains((char)c); }
EXP unsigned char CSharp_ByteArray_get(void* p, unsigned int i) {
  if (i < (unsigned)bytes(p).size()) return bytes(p)[i];
  raise(ERR_INDEX, "ByteArray index out of range");
  return 0;
}
EXP void* CSharp_ByteArray_toHexString(void* p) { return newStr(bytes(p).toHex()); }
