// Stands in for the native zalraLixRelease library: expressions over parameter keys, handed on to muparser.
//
// Syntax (muparser's, plus text):
//   numbers 2, 1.5e3; text "abc" or 'abc'; true, false; parameter keys (letters, digits, _) and muparser's constants
//   (_pi, _e); arithmetic + - * / ^ and unary -; comparisons == != < > <= >=; logic && || and !; cond ? a : b;
//   parentheses; muparser's functions (sin, sqrt, abs, min, max, sum, avg, rint, ...).
//   Text: + joins two values as text when either is text; == and != compare text.
// A bare key gives a copy of that parameter's value. A comparison or logic gives a Bool, text a String, anything else
// a Double. An expression that does not parse, or names an unknown key, gives an invalid variant.
#include "evaluator.h"
#include "values.h"
#include <muParser.h>
#include <cmath>
#include <deque>

namespace {
struct Tok {
  enum Kind { Num, Id, Text, Op } kind;
  QString s;
};

// Text travels through muparser as an interned number far beyond any parameter value.
struct Texts {
  QStringList list;
  static double id(int k) { return 1e300 + k * 1e286; }
  double intern(const QString& s) {
    int k = list.indexOf(s);
    if (k < 0) list.append(s), k = list.size() - 1;
    return id(k);
  }
  int find(double v) const {
    for (int k = 0; k < list.size(); ++k)
      if (id(k) == v) return k;
    return -1;
  }
  QString text(double v) const {
    int k = find(v);
    return k >= 0 ? list[k] : QString::number(v, 'g', 15);
  }
};
thread_local Texts* texts = nullptr;

// The binary +: joins as text when either side is text, else adds.
double plus(double a, double b) {
  return texts->find(a) < 0 && texts->find(b) < 0 ? a + b : texts->intern(texts->text(a) + texts->text(b));
}
double notOp(double a) { return a == 0; }

bool lex(const QString& e, QList<Tok>& out) {
  static const QStringList ops = {"&&", "||", "==", "!=", "<=", ">="};
  for (int i = 0; i < e.size();) {
    QChar c = e[i];
    int j = i + 1;
    if (c.isSpace()) {
      ++i;
      continue;
    }
    if (c.isDigit() || (c == '.' && j < e.size() && e[j].isDigit())) {
      while (j < e.size() && (e[j].isDigit() || e[j] == '.' ||
                              ((e[j] == '+' || e[j] == '-') && (e[j - 1] == 'e' || e[j - 1] == 'E')) ||
                              e[j] == 'e' || e[j] == 'E'))
        ++j;
      out.append({Tok::Num, e.mid(i, j - i)});
    } else if (c.isLetter() || c == '_') {
      while (j < e.size() && (e[j].isLetterOrNumber() || e[j] == '_')) ++j;
      out.append({Tok::Id, e.mid(i, j - i)});
    } else if (c == '"' || c == '\'') {
      j = e.indexOf(c, j);
      if (j < 0) return false;
      out.append({Tok::Text, e.mid(i + 1, j - i - 1)});
      ++j;
    } else {
      if (ops.contains(e.mid(i, 2))) ++j;
      out.append({Tok::Op, e.mid(i, j - i)});
    }
    i = j;
  }
  return true;
}

int step(const Tok& k) { return k.kind != Tok::Op ? 0 : k.s == "(" ? 1 : k.s == ")" ? -1 : 0; }

// Whether tokens [lo, hi) give a truth value: the kind of muparser's outermost operation.
bool isLogic(const QList<Tok>& t, const QList<bool>& boolVar, int lo, int hi) {
  static const QStringList logic = {"&&", "||", "==", "!=", "<", ">", "<=", ">="};
  for (;;) {
    int depth = 0, end = -1;
    for (int i = lo; i < hi && end < 0; ++i)
      if ((depth += step(t[i])) == 0) end = i;
    if (step(t[lo]) != 1 || end != hi - 1) break;
    ++lo, --hi;
  }
  int depth = 0;
  for (int i = lo; i < hi; ++i)
    if ((depth += step(t[i])) == 0 && t[i].kind == Tok::Op && t[i].s == "?") {
      int nest = 0, j = i + 1;
      for (int d = 0; j < hi; ++j) {
        if ((d += step(t[j])) == 0 && t[j].kind == Tok::Op && t[j].s == "?") ++nest;
        if (d == 0 && t[j].kind == Tok::Op && t[j].s == ":" && nest-- == 0) break;
      }
      return isLogic(t, boolVar, i + 1, j);
    }
  for (int i = lo; i < hi; ++i)
    if ((depth += step(t[i])) == 0 && t[i].kind == Tok::Op && logic.contains(t[i].s)) return true;
  return (t[lo].kind == Tok::Op && t[lo].s == "!") || (hi - lo == 1 && boolVar[lo]);
}
}  // namespace

std::shared_ptr<VariantImp> evaluate(const QString& expression, const Lookup& lookup) {
  auto invalid = std::make_shared<VariantImp>();
  QList<Tok> t;
  if (!lex(expression, t) || t.isEmpty()) return invalid;
  if (t.size() == 1 && t[0].kind == Tok::Id && t[0].s != "true" && t[0].s != "false") {
    auto v = lookup(t[0].s);
    if (v) return copyVariant(*v);
  }
  Texts table;
  try {
    mu::Parser p;
    p.DefineOprt("&", plus, mu::prADD_SUB);
    p.DefineInfixOprt("!", notOp);
    std::deque<double> vars;
    QList<bool> boolVar;
    QStringList parts;
    auto var = [&](double value) {
      vars.push_back(value);
      QString name = "v" + QString::number(vars.size());
      p.DefineVar(name.toStdString(), &vars.back());
      return name;
    };
    for (int i = 0; i < t.size(); ++i) {
      const Tok& k = t[i];
      bool isBool = k.kind == Tok::Id && (k.s == "true" || k.s == "false");
      QString s = isBool ? (k.s == "true" ? "1" : "0") : k.kind == Tok::Text ? var(table.intern(k.s)) : k.s;
      if (k.kind == Tok::Id && !isBool && !(i + 1 < t.size() && t[i + 1].s == "(")) {
        auto v = lookup(k.s);
        bool ok = !v && p.GetConst().count(k.s.toStdString());
        if (v && v->type == V_STRING) {
          s = var(table.intern(v->v.toString())), ok = true;
        } else if (v && v->type != 0) {
          double d = v->v.toDouble(&ok);
          s = var(d), isBool = v->type == V_BOOL;
        }
        if (!ok) return invalid;
      }
      boolVar.append(isBool);
      parts.append(s);
    }
    QString rewritten;
    for (int i = 0; i < t.size(); ++i) {
      bool cat = t[i].kind == Tok::Op && t[i].s == "+" && i > 0 && (t[i - 1].kind != Tok::Op || t[i - 1].s == ")");
      rewritten += (cat ? "&" : parts[i]) + (t[i].kind == Tok::Id && parts[i] == t[i].s ? "" : " ");
    }
    p.SetExpr(rewritten.toStdString());
    texts = &table;
    double r = p.Eval();
    if (isLogic(t, boolVar, 0, t.size())) return std::make_shared<VariantImp>(V_BOOL, r != 0);
    int k = table.find(r);
    if (k >= 0) return std::make_shared<VariantImp>(V_STRING, table.list[k]);
    if (std::fabs(r) >= 1e299) return invalid;  // arithmetic other than + on text
    return std::make_shared<VariantImp>(V_DOUBLE, r);
  } catch (mu::Parser::exception_type&) {
    return invalid;
  }
}
