// Part of the stand-in for the native driver and the instrument (see vna.h).
// cal.h: the state that cal.cpp keeps, held by the session model in vna.h.
#pragma once

struct CalState {
};

