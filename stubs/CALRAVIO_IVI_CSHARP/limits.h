// Part of the stand-in for the native driver and the instrument (see vna.h).
// limits.h: the state that limits.cpp keeps, held by the session model in vna.h.
#pragma once

struct LimitState {
};

struct RippleState {
};

struct TimeDomainState {
};

