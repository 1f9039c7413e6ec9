// Part of the stand-in for the native driver and the instrument (see vna.h).
// markers.h: the state that markers.cpp keeps, held by the session model in vna.h.
#pragma once

struct MarkerState {
};

