// Stands in for the native zalraLixRelease library: the expression evaluator of the parametric model.
#pragma once
#include "core.h"

// Resolves a parameter key to its value; null when no parameter has that key.
typedef std::function<std::shared_ptr<VariantImp>(const QString& key)> Lookup;
// The value of expression with keys resolved through lookup; an invalid variant (type 0) when it does not parse.
std::shared_ptr<VariantImp> evaluate(const QString& expression, const Lookup& lookup);
