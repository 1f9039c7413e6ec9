// Part of the stand-in for the native driver and the instrument (see vna.h).
// limits.cpp: limit testing.
#include "vna.h"

void limitsAfterSweep(const Channel&, Measurement&) {
}
