/*
 * Tests channels and measurements, stimulus ranges and segments, source power, sweep timing and
 * triggering, saved states and fetched data on the simulated instrument. S gives the expected
 * S-parameters for any port pair. ThreePoints sets CH1 to 1, 2 and 3 GHz so each fetched point can
 * be checked against F. X and Data fetch x values and complex data into 64-slot buffers, trimmed
 * to the count returned. Sweep time follows (ceil(1e6 / IF bandwidth) + 2 per trace) microseconds
 * per point, so millisecond timeouts decide whether a sweep ends.
 */
using System;
using System.Linq;
using System.Numerics;
using Xunit;
using static CALRAVIO;

/// <summary>
/// Channels, measurements, the stimulus, sweeps and the measurement data.
/// </summary>
public class SweepTests {
  static readonly double[] F = { 1e9, 2e9, 3e9 };

  /// <summary>The device under test of STANDIN.md: transmission T, reflection R.</summary>
  static Complex S(int i, int j, double f) {
    // ju = j 20 (f / 2e9 - 2e9 / f), zero at 2 GHz.
    var ju = new Complex(0, 20 * (f / 2e9 - 2e9 / f));
    // Two different ports give the transmission 1 / (1 + ju) delayed by 1 ns; the same port twice
    // gives the reflection. At 2 GHz the delay phase is -4 pi, so S21 = 1 and S11 = 0.01.
    return i != j ? Complex.Exp(new Complex(0, -2 * Math.PI * f * 1e-9)) / (1 + ju) : 0.01 + 0.99 * ju / (1 + ju);
  }

  /// <summary>CH1 sweeps 1, 2 and 3 GHz.</summary>
  static void ThreePoints(uint vi) {
    Open.Ok(ChannelStimulusRangeConfigureStartStop(vi, "CH1", 1e9, 3e9));
    Open.Ok(SetAttributeViInt32(vi, "CH1", (uint)ATTR_CHANNEL_POINTS, 3));
  }

  static double[] X(uint vi, string m = "CH1:MEAS1") {
    var x = new double[64];
    // 64 slots exceed any sweep here; n tells how many were filled.
    Open.Ok(ChannelMeasurementFetchX(vi, m, x.Length, x, out int n));
    return x.Take(n).ToArray();
  }

  static Complex[] Data(uint vi, string m) {
    double[] re = new double[64], im = new double[64];
    // Real and imaginary parts each have their own capacity and count, which must agree here.
    Open.Ok(ChannelMeasurementFetchComplex(vi, m, 64, re, out int n, 64, im, out int k));
    Assert.Equal(n, k);
    return Enumerable.Range(0, n).Select(i => new Complex(re[i], im[i])).ToArray();
  }

  static void Near(Complex expected, Complex actual) {
    // The tolerance is absolute for small values and relative to |expected| above 1.
    Assert.True((expected - actual).Magnitude < 1e-9 * Math.Max(1, expected.Magnitude), $"{expected} != {actual}");
  }

  [Fact]
  public void ChannelAndMeasurementNamesFollowIndexesAndBufferSize() {
    using var o = new Open();
    uint vi = o.Vi;
    Open.Ok(GetChannelName(vi, 1, 16, out string first));
    Open.Ok(GetChannelName(vi, 16, 16, out string last));
    // A 3-slot buffer holds two characters plus the terminator, so CH12 is cut to CH.
    Open.Ok(GetChannelName(vi, 12, 3, out string cut));
    Assert.Equal(("CH1", "CH16", "CH"), (first, last, cut));
    Assert.Equal(ERROR_INVALID_VALUE, GetChannelName(vi, 0, 16, out string _));
    Assert.Equal(ERROR_INVALID_VALUE, GetChannelName(vi, 17, 16, out string _));

    // Receiver 2 and source 1 give S21. Each channel starts with MEAS1, so this one is MEAS2 and
    // the count becomes 2.
    Open.Ok(ChannelMeasurementCreate(vi, "CH2", 2, 1));
    Open.Ok(GetChannelMeasurementName(vi, "CH2", 2, 32, out string created));
    Assert.Equal("CH2:MEAS2", created);
    Open.Ok(ChannelMeasurementGetSParameter(vi, created, out int receiver, out int source));
    Assert.Equal((2, 1), (receiver, source));
    Open.Ok(GetAttributeViInt32(vi, "CH2", (uint)ATTR_CHANNEL_MEASUREMENT_COUNT, out int count));
    Assert.Equal(2, count);
    Assert.Equal(ERROR_INVALID_VALUE, GetChannelMeasurementName(vi, "CH2", 3, 32, out string _));
    // CH3 still has only MEAS1.
    Assert.Equal(ERROR_INVALID_VALUE, GetChannelMeasurementName(vi, "CH3", 2, 32, out string _));
    // A channel holds at most 16 measurements.
    for (int k = 3; k <= 16; k++) Open.Ok(ChannelMeasurementCreate(vi, "CH2", 1, 1));
    // The 17th is refused with instrument status, not as a bad value.
    Assert.Equal(ERROR_INSTRUMENT_STATUS, ChannelMeasurementCreate(vi, "CH2", 1, 1));
  }

  [Fact]
  public void EachKindOfMeasurementIsDefinedReadBackAndGivesItsData() {
    using var o = new Open();
    uint vi = o.Vi;
    ThreePoints(vi);
    string m = "CH1:MEAS1";
    uint type;

    // S21 at the three points; at 2 GHz it is 1.
    Open.Ok(ChannelMeasurementSetSParameter(vi, m, 2, 1));
    Open.Ok(ChannelMeasurementGetResponseType(vi, m, out type));
    Assert.Equal(VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_S, (int)type);
    Complex[] d = Data(vi, m);
    for (int i = 0; i < 3; i++) Near(S(2, 1, F[i]), d[i]);

    // B1 / B2 with port 1 driving: S11 / S21.
    Open.Ok(ChannelMeasurementSetUserDefinedParameter(vi, m, (uint)VAL_RENDALOR_VNA_MESUREMENT_B1, (uint)VAL_RENDALOR_VNA_MESUREMENT_B2, 1));
    Open.Ok(ChannelMeasurementGetUserDefinedParameter(vi, m, out uint num, out uint den, out uint driver));
    Assert.Equal((VAL_RENDALOR_VNA_MESUREMENT_B1, VAL_RENDALOR_VNA_MESUREMENT_B2, 1), ((int)num, (int)den, (int)driver));
    Open.Ok(ChannelMeasurementGetResponseType(vi, m, out type));
    Assert.Equal(VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_USER_DEFINED, (int)type);
    d = Data(vi, m);
    // At 2 GHz, B1 / B2 = 0.01 / 1 = 0.01.
    for (int i = 0; i < 3; i++) Near(S(1, 1, F[i]) / S(2, 1, F[i]), d[i]);

    // SDD11 of the pair (1, 2) = (S11 - S12 - S21 + S22) / 2.
    Open.Ok(ChannelMeasurementSetMixedModeOneDiffPairResponse(vi, m, 1, 2, (uint)CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SDD));
    Open.Ok(ChannelMeasurementGetMixedModeOneDiffPairResponse(vi, m, out uint p1, out uint p2, out uint response));
    Assert.Equal((1u, 2u, (uint)CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SDD), (p1, p2, response));
    Open.Ok(ChannelMeasurementGetResponseType(vi, m, out type));
    Open.Ok(ChannelMeasurementGetMixedModeResponseType(vi, m, out uint topology));
    Assert.Equal((VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_MIXED_MODE, VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIR), ((int)type, (int)topology));
    d = Data(vi, m);
    // At 2 GHz: (0.01 - 1 - 1 + 0.01) / 2 = -0.99.
    for (int i = 0; i < 3; i++) Near((S(1, 1, F[i]) - S(1, 2, F[i]) - S(2, 1, F[i]) + S(2, 2, F[i])) / 2, d[i]);
    // Another topology's getter does not read this one's values.
    Assert.Equal(ERROR_INSTRUMENT_STATUS, ChannelMeasurementGetMixedModeTwoDiffPairsResponse(vi, m, out _, out _, out _, out _, out _));

    Open.Ok(ChannelMeasurementSetMaxEfficiencyResponse(vi, m, 1, 2));
    Open.Ok(ChannelMeasurementGetMaxEfficiencyResponse(vi, m, out p1, out p2));
    Assert.Equal((1u, 2u), (p1, p2));
    Open.Ok(ChannelMeasurementGetResponseType(vi, m, out type));
    Assert.Equal(VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_MAX_EFFICIENCY, (int)type);
    d = Data(vi, m);
    for (int i = 0; i < 3; i++) {
      double s21 = S(2, 1, F[i]).Magnitude, s11 = S(1, 1, F[i]).Magnitude;
      // At 2 GHz: 1 / (1 - 0.0001), about 1.0001. The real value is compared as a complex with a
      // zero imaginary part.
      Near(s21 * s21 / (1 - s11 * s11), d[i]);
    }
  }

  [Fact]
  public void StimulusRangeSegmentsPowerAndEverySweepTypeGiveTheX() {
    using var o = new Open();
    uint vi = o.Vi;
    uint sweepType = (uint)ATTR_CHANNEL_SWEEP_TYPE;
    ThreePoints(vi);
    Open.Ok(GetAttributeViReal64(vi, "CH1", (uint)ATTR_CHANNEL_STIMULUSRANGE_CENTER, out double center));
    Open.Ok(GetAttributeViReal64(vi, "CH1", (uint)ATTR_CHANNEL_STIMULUSRANGE_SPAN, out double span));
    Assert.Equal((2e9, 2e9), (center, span));
    Assert.Equal(F, X(vi));
    Open.Ok(ChannelStimulusRangeConfigureCenterSpan(vi, "CH1", 5e9, 1e9));
    Open.Ok(GetAttributeViReal64(vi, "CH1", (uint)ATTR_CHANNEL_STIMULUSRANGE_START, out double start));
    Assert.Equal(4.5e9, start);
    Assert.Equal(new[] { 4.5e9, 5e9, 5.5e9 }, X(vi));
    // A 1 MHz start is below the allowed range.
    Assert.Equal(ERROR_INVALID_VALUE, ChannelStimulusRangeConfigureStartStop(vi, "CH1", 1e6, 3e9));

    Open.Ok(ChannelStimulusRangeConfigureStartStop(vi, "CH1", 1e8, 1e10));
    Open.Ok(SetAttributeViInt32(vi, "CH1", sweepType, VAL_RENDALOR_VNA_SWEEP_TYPE_LOG_FREQUENCY));
    // A log sweep spaces points evenly in log f, so 1e8..1e10 over 3 points puts 1e9 in the
    // middle.
    Assert.Equal(new[] { 1e8, 1e9, 1e10 }, X(vi), (a, b) => Math.Abs(a - b) < 1e-3);

    Open.Ok(ChannelSegmentAddStartStop(vi, "CH1", 1e9, 2e9, 3, 1e3));
    // Center 5e9 with span 2e9 is kept as start 4e9 and stop 6e9, as read back below.
    Open.Ok(ChannelSegmentAddCenterSpan(vi, "CH1", 5e9, 2e9, 2, 10e3));
    Open.Ok(ChannelSegmentGetCount(vi, "CH1", out uint segments));
    // Segments are numbered from 1: 2 is the one just added, and 3 does not exist.
    Open.Ok(ChannelSegmentGetProperties(vi, "CH1", 2, out double a, out double b, out int n, out double bw));
    Assert.Equal((2u, 4e9, 6e9, 2, 10e3), (segments, a, b, n, bw));
    Assert.Equal(ERROR_INVALID_VALUE, ChannelSegmentGetProperties(vi, "CH1", 3, out _, out _, out _, out _));
    // A 30 GHz stop is past the range, and 0 points is refused.
    Assert.Equal(ERROR_INVALID_VALUE, ChannelSegmentAddStartStop(vi, "CH1", 1e9, 30e9, 3, 1e3));
    Assert.Equal(ERROR_INVALID_VALUE, ChannelSegmentAddStartStop(vi, "CH1", 1e9, 2e9, 0, 1e3));
    foreach (int type in new[] { VAL_RENDALOR_VNA_SWEEP_TYPE_SEGMENT, VAL_RENDALOR_VNA_SWEEP_TYPE_INDEX_SEGMENT }) {
      Open.Ok(SetAttributeViInt32(vi, "CH1", sweepType, type));
      // Both segment sweep types give the segments' points in turn: 1e9..2e9 over 3 points, then
      // 4e9 and 6e9.
      Assert.Equal(new[] { 1e9, 1.5e9, 2e9, 4e9, 6e9 }, X(vi));
    }
    Open.Ok(ChannelSegmentDeleteAll(vi, "CH1"));
    Open.Ok(ChannelSegmentGetCount(vi, "CH1", out segments));
    Assert.Equal(0u, segments);
    // With no segments, a segment sweep has no points.
    Assert.Empty(X(vi));

    // Power per port; a power sweep runs from port 1's power less 20 dB up to it.
    Open.Ok(SetChannelSourcePowerLevel(vi, "CH1", 1, 4));
    Open.Ok(GetChannelSourcePowerLevel(vi, "CH1", 1, out double p1));
    Open.Ok(GetChannelSourcePowerLevel(vi, "CH1", 2, out double p2));
    // Port 2 keeps its -10 default, and 11 is above the allowed level.
    Assert.Equal((4.0, -10.0), (p1, p2));
    Assert.Equal(ERROR_INVALID_VALUE, SetChannelSourcePowerLevel(vi, "CH1", 2, 11));
    Open.Ok(SetAttributeViInt32(vi, "CH1", sweepType, VAL_RENDALOR_VNA_SWEEP_TYPE_POWER));
    // The sweep runs from 4 - 20 = -16 up to 4 over 3 points.
    Assert.Equal(new[] { -16.0, -6.0, 4.0 }, X(vi));

    // CW time: 0 .. points x (ceil(1e6 / IF bandwidth) + 2 per trace) microseconds.
    Open.Ok(SetAttributeViUInt32(vi, "CH1", (uint)ATTR_CHANNEL_CW_POINTS, 3));
    Open.Ok(SetAttributeViInt32(vi, "CH1", sweepType, VAL_RENDALOR_VNA_SWEEP_TYPE_CW_TIME));
    // The IF bandwidth is at its 1 kHz default and CH1 has one measurement, so a point takes 1000
    // + 2 = 1002 us and 3 points take 3.006 ms.
    double seconds = 3 * (1000 + 2) * 1e-6;
    Assert.Equal(new[] { 0, seconds / 2, seconds }, X(vi), (u, v) => Math.Abs(u - v) < 1e-12);
  }

  [Fact]
  public void TriggeredSweepsTimeOutWaitForExternalTriggerAndCountAverages() {
    using var o = new Open();
    uint vi = o.Vi;
    ThreePoints(vi);
    Assert.Equal(F, X(vi));  // continuous: a read sweeps first
    Open.Ok(SetAttributeViInt32(vi, "CH1", (uint)ATTR_CHANNEL_TRIGGER_MODE, VAL_TRIGGER_MODE_HOLD));
    // Changing the range while held does not start a sweep.
    Open.Ok(ChannelStimulusRangeConfigureStartStop(vi, "CH1", 2e9, 4e9));
    Assert.Equal(F, X(vi));  // hold: the last sweep's data stays
    double[] next = { 2e9, 3e9, 4e9 };

    // One sweep: 3 points x (1000 + 2) us = 3.006 ms.
    Assert.Equal(ERROR_MAX_TIME_EXCEEDED, ChannelTriggerSweep(vi, "CH1", 3));
    Assert.Equal(F, X(vi));
    // 4 ms is enough, so the sweep runs and the x follow the new range.
    Open.Ok(ChannelTriggerSweep(vi, "CH1", 4));
    Assert.Equal(next, X(vi));

    // Held data is what was measured: a redefined measurement keeps it, a new one has none.
    Complex[] held = Data(vi, "CH1:MEAS1");
    // Redefining MEAS1 as S21 keeps its held data, while the new MEAS2 has none until the next
    // sweep.
    Open.Ok(ChannelMeasurementSetSParameter(vi, "CH1:MEAS1", 2, 1));
    Open.Ok(ChannelMeasurementCreate(vi, "CH1", 2, 1));
    Assert.Equal(held, Data(vi, "CH1:MEAS1"));
    Assert.Empty(Data(vi, "CH1:MEAS2"));

    Open.Ok(ChannelStimulusRangeConfigureStartStop(vi, "CH1", 1e9, 3e9));
    // The asynchronous trigger returns at once; the data stay as they were until the sweep
    // completes.
    Open.Ok(ChannelAsynchronousTriggerSweep(vi, "CH1"));
    Assert.Equal(next, X(vi));
    // With two measurements a point takes 1000 + 2 x 2 = 1004 us, so a sweep takes 3.012 ms: 3 ms
    // is still too short and 4 ms is enough.
    Assert.Equal(ERROR_MAX_TIME_EXCEEDED, SystemWaitForOperationComplete(vi, 3));
    Assert.Equal(next, X(vi));
    Open.Ok(SystemWaitForOperationComplete(vi, 4));
    Assert.Equal(F, X(vi));
    // That sweep filled MEAS2 too.
    Assert.Equal(3, Data(vi, "CH1:MEAS2").Length);

    // An external trigger never comes.
    Open.Ok(SetAttributeViInt32(vi, "", (uint)ATTR_TRIGGER_SOURCE, VAL_RENDALOR_VNA_TRIGGER_SOURCE_EXTERNAL));
    // Even a 60 s timeout runs out, and the asynchronous sweep never completes.
    Assert.Equal(ERROR_MAX_TIME_EXCEEDED, ChannelTriggerSweep(vi, "CH1", 60000));
    Open.Ok(ChannelAsynchronousTriggerSweep(vi, "CH1"));
    Assert.Equal(ERROR_MAX_TIME_EXCEEDED, SystemWaitForOperationComplete(vi, 60000));
    Open.Ok(ChannelStimulusRangeConfigureStartStop(vi, "CH1", 2e9, 4e9));
    Open.Ok(SetAttributeViInt32(vi, "CH1", (uint)ATTR_CHANNEL_TRIGGER_MODE, VAL_TRIGGER_MODE_SINGLE_SWEEP_AND_HOLD));
    // No sweep has run since the source became external, so the x are still 1..3 GHz.
    Assert.Equal(F, X(vi));
    // The source goes back to internal so the averaging sweeps below can run.
    Open.Ok(SetAttributeViInt32(vi, "", (uint)ATTR_TRIGGER_SOURCE, VAL_RENDALOR_VNA_TRIGGER_SOURCE_INTERNAL));

    // Averaging counts the sweeps since it was switched on, up to the factor.
    Open.Ok(SetAttributeViInt32(vi, "CH1", (uint)ATTR_CHANNEL_AVERAGING_FACTOR, 3));
    Open.Ok(SetAttributeViBoolean(vi, "CH1", (uint)ATTR_CHANNEL_AVERAGING, 1));
    long count = 0;
    foreach (long expected in new long[] { 1, 2, 3, 3 }) {
      // Each trigger runs one sweep, with 1000 ms to spare.
      Open.Ok(ChannelTriggerSweep(vi, "CH1", 1000));
      Open.Ok(GetAttributeViInt64(vi, "CH1", (uint)ATTR_CHANNEL_AVERAGING_COUNT, out count));
      Assert.Equal(expected, count);
    }
    Open.Ok(SetAttributeViInt32(vi, "CH1", (uint)ATTR_CHANNEL_AVERAGING_FACTOR, 2));
    Open.Ok(GetAttributeViInt64(vi, "CH1", (uint)ATTR_CHANNEL_AVERAGING_COUNT, out count));
    // Lowering the factor to 2 caps the count at 2.
    Assert.Equal(2, count);
  }

  [Fact]
  public void SavedChannelStatesAreRecalledByName() {
    using var o = new Open();
    uint vi = o.Vi;
    ThreePoints(vi);
    Open.Ok(ChannelMeasurementCreate(vi, "CH1", 2, 1));
    // The saved state holds the 3 points and both measurements.
    Open.Ok(ChannelSaveState(vi, "CH1", "three"));
    Open.Ok(SetAttributeViInt32(vi, "CH1", (uint)ATTR_CHANNEL_POINTS, 5));
    Open.Ok(ChannelRecallState(vi, "CH1", "three"));
    // A state saved from CH1 can be recalled on another channel.
    Open.Ok(ChannelRecallState(vi, "CH2", "three"));
    foreach (string ch in new[] { "CH1", "CH2" }) {
      Open.Ok(GetAttributeViInt32(vi, ch, (uint)ATTR_CHANNEL_MEASUREMENT_COUNT, out int count));
      Assert.Equal(2, count);
      Assert.Equal(F, X(vi, ch + ":MEAS2"));
    }
    // An unknown state name gives file not found, and reset drops the saved states.
    Assert.Equal(ERROR_FILE_NOT_FOUND, ChannelRecallState(vi, "CH1", "four"));
    Open.Ok(reset(vi));
    Assert.Equal(ERROR_FILE_NOT_FOUND, ChannelRecallState(vi, "CH1", "three"));
  }

  [Fact]
  public void SweepSpeedTestGivesMicrosecondsPerPoint() {
    using var o = new Open();
    uint vi = o.Vi;
    uint u, c;
    // ceil(1e6 / 3000) + 2 x 2 traces = 338, times the ports a full N-port calibration sweeps.
    Open.Ok(SweepSpeedTest(vi, 1e9, 3e9, 3000, 201, 2, (uint)VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTHREEPORT, 3, out u, out c));
    Assert.Equal((338u, 3 * 338u), (u, c));
    Open.Ok(SweepSpeedTest(vi, 1e9, 3e9, 1000, 201, 1, (uint)VAL_RENDALOR_VNA_CALIBRATION_TYPE_RESPONSETWOPORT, 2, out u, out c));
    // ceil(1e6 / 1000) + 2 = 1002, and a response calibration leaves it unmultiplied.
    Assert.Equal((1002u, 1002u), (u, c));
    uint full = (uint)VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTWOPORT;
    // Zero IF bandwidth, zero points and zero ports are each refused.
    Assert.Equal(ERROR_INVALID_VALUE, SweepSpeedTest(vi, 1e9, 3e9, 0, 201, 1, full, 2, out _, out _));
    Assert.Equal(ERROR_INVALID_VALUE, SweepSpeedTest(vi, 1e9, 3e9, 1000, 0, 1, full, 2, out _, out _));
    Assert.Equal(ERROR_INVALID_VALUE, SweepSpeedTest(vi, 1e9, 3e9, 1000, 201, 1, full, 0, out _, out _));
  }

  [Fact]
  public void FetchedDataFollowsTheFormatsAndTheCapacityGiven() {
    using var o = new Open();
    uint vi = o.Vi;
    ThreePoints(vi);
    string m = "CH1:MEAS1";  // S11
    var values = new float[8];
    // Log magnitude gives one value per point, so 3 of the 8 slots are filled.
    Open.Ok(ChannelMeasurementFetchFormatted(vi, m, values.Length, values, out int n));
    Assert.Equal(3, n);
    for (int i = 0; i < 3; i++) Assert.Equal(20 * Math.Log10(S(1, 1, F[i]).Magnitude), values[i], 4);
    Assert.Equal(-40, values[1], 4);  // 0.01 at the resonance

    // Two values per point: Z = 50 (1 + s) / (1 - s), real then imaginary.
    uint format = (uint)ATTR_CHANNEL_MEASUREMENT_FORMAT;
    Open.Ok(SetAttributeViInt32(vi, m, format, VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE));
    Open.Ok(GetAttributeViInt32(vi, m, (uint)ATTR_CHANNEL_MEASUREMENT_BUFFER_SIZE_NEEDED_FOR_FORMATTED_DATA_VALUES, out int size));
    Assert.Equal(6, size);
    values = new float[size];
    Open.Ok(ChannelMeasurementFetchFormatted(vi, m, size, values, out n));
    Assert.Equal(size, n);
    for (int i = 0; i < 3; i++) {
      // At 2 GHz s = 0.01, so Z = 50 x 1.01 / 0.99, about 51.01, with imaginary part 0.
      Complex z = 50 * (1 + S(1, 1, F[i])) / (1 - S(1, 1, F[i]));
      Assert.Equal(z.Real, values[2 * i], 2);
      Assert.Equal(z.Imaginary, values[2 * i + 1], 2);
    }
    Open.Ok(SetAttributeViInt32(vi, m, format, VAL_RENDALOR_VNA_MEASUREMENT_PHASE));
    // Phase gives one value per point again, so only 3 of the 6 slots are filled.
    Open.Ok(ChannelMeasurementFetchFormatted(vi, m, size, values, out n));
    Assert.Equal(3, n);
    Assert.Equal(S(1, 1, F[2]).Phase * 180 / Math.PI, values[2], 3);

    // At most the capacity given; what lies past it keeps its contents.
    values = Enumerable.Repeat(7f, 4).ToArray();
    // A capacity of 2 fills 2 values, and slots 2 and 3 keep their 7.
    Open.Ok(ChannelMeasurementFetchFormatted(vi, m, 2, values, out n));
    Assert.Equal((2, 7f, 7f), (n, values[2], values[3]));
    double[] re = { 7, 7, 7 }, im = { 7, 7, 7 };
    Open.Ok(ChannelMeasurementSetSParameter(vi, m, 3, 4));
    // Real and imaginary parts are bounded separately: 1 real part and 3 imaginary parts, so re[1]
    // keeps its 7. S34 is a transmission like S21.
    Open.Ok(ChannelMeasurementFetchComplex(vi, m, 1, re, out int nr, 3, im, out int ni));
    Assert.Equal((1, 3, 7.0), (nr, ni, re[1]));
    Assert.Equal(S(3, 4, F[0]).Real, re[0], 9);
    Assert.Equal(S(3, 4, F[1]).Imaginary, im[1], 9);
    var x = new double[] { 7, 7, 7 };
    // The fetch stops after 2 values: x[1] is 2e9 and x[2] keeps its 7.
    Open.Ok(ChannelMeasurementFetchX(vi, m, 2, x, out n));
    Assert.Equal((2, 2e9, 7.0), (n, x[1], x[2]));
  }

  [Fact]
  public void SelectorsPortsAndIndexesAreChecked() {
    using var o = new Open();
    uint vi = o.Vi;
    var x = new double[4];
    // A channel call needs a channel name, and a measurement call needs a measurement name.
    Assert.Equal(ERROR_CHANNEL_NAME_REQUIRED, ChannelTriggerSweep(vi, "", 1000));
    Assert.Equal(ERROR_MEASUREMENT_NAME_REQUIRED, ChannelMeasurementFetchX(vi, "", 4, x, out _));
    // CH17 is past the 16 channels.
    Assert.Equal(ERROR_UNKNOWN_CHANNEL_NAME, ChannelSegmentDeleteAll(vi, "CH17"));
    // Only MEAS1 exists on CH1.
    Assert.Equal(ERROR_UNKOWN_NAME_IN_SELECTOR, ChannelMeasurementGetResponseType(vi, "CH1:MEAS2", out _));
    // Channel calls refuse a measurement selector, and measurement calls refuse a channel
    // selector.
    Assert.Equal(ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR, ChannelAsynchronousTriggerSweep(vi, "CH1:MEAS1"));
    Assert.Equal(ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR, ChannelMeasurementSetSParameter(vi, "CH1", 1, 1));
    // Both levels must be named.
    Assert.Equal(ERROR_BADLY_FORMED_SELECTOR, ChannelMeasurementFetchX(vi, "CH1:", 4, x, out _));
    Assert.Equal(ERROR_BADLY_FORMED_SELECTOR, ChannelMeasurementFetchX(vi, ":MEAS1", 4, x, out _));
    Assert.Equal(ERROR_CHANNEL_NAME_REQUIRED, GetChannelMeasurementName(vi, "", 1, 16, out string _));

    string m = "CH1:MEAS1";
    uint b1 = (uint)VAL_RENDALOR_VNA_MESUREMENT_B1, odp = (uint)CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SDD;
    // Receiver 0 and port 5 lie outside ports 1..4.
    Assert.Equal(ERROR_INVALID_VALUE, ChannelMeasurementCreate(vi, "CH1", 0, 1));
    Assert.Equal(ERROR_INVALID_VALUE, ChannelMeasurementSetSParameter(vi, m, 1, 5));
    // A quantity past ONE is refused as numerator, and driver port 5 lies outside the ports.
    Assert.Equal(ERROR_INVALID_VALUE, ChannelMeasurementSetUserDefinedParameter(vi, m, (uint)VAL_RENDALOR_VNA_MESUREMENT_ONE + 1, b1, 1));
    Assert.Equal(ERROR_INVALID_VALUE, ChannelMeasurementSetUserDefinedParameter(vi, m, b1, b1, 5));
    Assert.Equal(ERROR_INVALID_VALUE, ChannelMeasurementSetMixedModeOneDiffPairResponse(vi, m, 1, 5, odp));
    // Port 0 as the singleton is refused.
    Assert.Equal(ERROR_INVALID_VALUE, ChannelMeasurementSetMixedModeOneDiffPairTwoSingResponse(vi, m, 1, 2, 3, 0, odp));
    // Responses past the topology's group: ODP has 4, one pair and one singleton 9, two pairs 16.
    Assert.Equal(ERROR_INVALID_VALUE, ChannelMeasurementSetMixedModeOneDiffPairResponse(vi, m, 1, 2, 4));
    Assert.Equal(ERROR_INVALID_VALUE, ChannelMeasurementSetMixedModeOneDiffPairOneSingResponse(vi, m, 1, 2, 3, 9));
    Assert.Equal(ERROR_INVALID_VALUE, ChannelMeasurementSetMixedModeTwoDiffPairsResponse(vi, m, 1, 2, 3, 4, 16));
    Assert.Equal(ERROR_INVALID_VALUE, ChannelMeasurementSetMaxEfficiencyResponse(vi, m, 0, 2));
    Assert.Equal(ERROR_INVALID_VALUE, GetChannelSourcePowerLevel(vi, "CH1", 5, out _));
    Assert.Equal(ERROR_INVALID_VALUE, SetChannelSourcePowerLevel(vi, "CH1", 0, -10));
    // A refused definition leaves the measurement as it was.
    Open.Ok(ChannelMeasurementGetResponseType(vi, m, out uint type));
    Open.Ok(ChannelMeasurementGetSParameter(vi, m, out int r, out int s));
    // MEAS1 is still S11 of type S; none of the refused calls changed it.
    Assert.Equal((VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_S, 1, 1), ((int)type, r, s));
  }
}
