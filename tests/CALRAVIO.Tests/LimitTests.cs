/*
 * Tests of limit and ripple testing on CH1:MEAS1 against a simulated reflection whose dip of -40
 * dB sits at 2 GHz. S11 and Db recompute the expected trace in the test, so each expected fail
 * point or ripple is derived here rather than written out. Sweep sets the stimulus, and the tests
 * then check pass flags, fail-point buffers, limit buffers and segment numbering. FailPoints wraps
 * any call that fills a frequency buffer and returns a count.
 */
using System;
using System.Linq;
using System.Numerics;
using Xunit;

/// <summary>
/// Limit testing and ripple limits on CH1:MEAS1 (S11 in LOG_MAG after a reset).
/// </summary>
public class LimitTests {
  const string M = "CH1:MEAS1";
  /// <summary>
  /// None is the last limit type code, so None + 1 serves below as an out-of-range type.
  /// </summary>
  static readonly uint Upper = (uint)CALRAVIO.VAL_RENDALOR_VNA_LIMIT_TYPE_UPPER, Lower = (uint)CALRAVIO.VAL_RENDALOR_VNA_LIMIT_TYPE_LOWER,
      None = (uint)CALRAVIO.VAL_RENDALOR_VNA_LIMIT_TYPE_NONE;
  // The sweep Sweep5 sets: 1, 1.5, 2, 2.5 and 3 GHz.
  static readonly double[] X = { 1e9, 1.5e9, 2e9, 2.5e9, 3e9 };

  /// <summary>The device's reflection at f Hz.</summary>
  internal static Complex S11(double f) {
    // With u = 20 (f / 2e9 - 2e9 / f), ju is j·u; at 2 GHz u = 0, at 1 GHz u = 20 x (0.5 - 2) =
    // -30.
    var ju = new Complex(0, 20 * (f / 2e9 - 2e9 / f));
    // At 2 GHz this is 0.01, which is -40 dB; far from it the fraction tends to 1 and the level to
    // about 0 dB; its imaginary part has the sign of u, so the phase is positive above 2 GHz.
    return 0.01 + 0.99 * ju / (1 + ju);
  }

  static double Db(double f) => 20 * Math.Log10(S11(f).Magnitude);

  /// <summary>Sets CH1 to a sweep of the given points from start to stop.</summary>
  internal static void Sweep(uint vi, double start, double stop, int points) {
    Open.Ok(CALRAVIO.SetAttributeViReal64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_START, start));
    Open.Ok(CALRAVIO.SetAttributeViReal64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_STOP, stop));
    Open.Ok(CALRAVIO.SetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_POINTS, points));
  }

  static void Sweep5(uint vi) => Sweep(vi, 1e9, 3e9, 5);

  static ushort Pass(uint vi) {
    Open.Ok(CALRAVIO.IsLimitTestPass(vi, M, out ushort pass));
    return pass;
  }

  /// <summary>
  /// Gives the call a buffer of 8 and returns only the first n values it reports.
  /// </summary>
  static double[] FailPoints(Func<int, double[], (int, int)> call) {
    var x = new double[8];
    (int status, int n) = call(x.Length, x);
    Open.Ok(status);
    return x.Take(n).ToArray();
  }

  [Fact]
  public void LimitTableThatPassesThenFailsGivesFailPointsAndLimitBuffers() {
    using var o = new Open();
    uint vi = o.Vi;
    Sweep5(vi);
    Open.Ok(CALRAVIO.SetLimitTestingOnOff(vi, M, 1));
    // An upper line of 0.5 dB over the whole sweep passes, since the level stays at or under 0 dB.
    Open.Ok(CALRAVIO.AddLimit(vi, M, 1e9, 3e9, 0.5f, 0.5f, 0, Upper));
    Assert.Equal(1, Pass(vi));

    // A lower line from -46 dB at 1.2 GHz to -14 dB at 2.8 GHz: the -40 dB dip at 2 GHz is under it.
    Open.Ok(CALRAVIO.AddLimit(vi, M, 1.2e9, 2.8e9, -46, -14, 0, Lower));
    Assert.Equal(0, Pass(vi));
    // Worked values: -40 dB at 1.5 GHz, -30 dB at 2 GHz, -20 dB at 2.5 GHz; only the -40 dB point
    // at 2 GHz falls below, while 1.5 and 2.5 GHz sit near 0 dB.
    double Line(double f) => -46 + 32 * (f - 1.2e9) / 1.6e9;
    // Indices of the sweep points between 1.2 and 2.8 GHz.
    int[] under = { 1, 2, 3 };
    double[] failing = under.Where(i => Db(X[i]) < Line(X[i])).Select(i => X[i]).ToArray();
    Assert.Equal(new[] { 2e9 }, failing);
    Assert.Equal(failing, FailPoints((n, x) => (CALRAVIO.GetLowerLimitFailPointsBuffer(vi, M, n, x, out int c), c)));
    Assert.Empty(FailPoints((n, x) => (CALRAVIO.GetUpperLimitFailPointsBuffer(vi, M, n, x, out int c), c)));

    // Limit buffers: index and line value of each point under the segments; each array holds at most its size.
    int[] index = new int[5];
    float[] line = new float[2];
    Open.Ok(CALRAVIO.GetLowerLimitBuffer(vi, M, index.Length, index, out int ni, line.Length, line, out int nl));
    Assert.Equal(under, index.Take(ni));
    // Three points lie under the segment, but the line array has room for only two.
    Assert.Equal(2, nl);
    for (int k = 0; k < nl; k++) Assert.Equal(Line(X[under[k]]), line[k], 4);
    line = new float[5];
    Open.Ok(CALRAVIO.GetUpperLimitBuffer(vi, M, index.Length, index, out ni, line.Length, line, out nl));
    Assert.Equal(new[] { 0, 1, 2, 3, 4 }, index.Take(ni));
    Assert.All(line.Take(nl), y => Assert.Equal(0.5f, y));

    // The first and last sweep points inside segment 2 (1.2 to 2.8 GHz).
    Open.Ok(CALRAVIO.GetLimitActual(vi, M, 2, out double first, out double last));
    Assert.Equal((1.5e9, 2.5e9), (first, last));
  }

  [Fact]
  public void LowerTraceVariantsTestTheSecondValueOfATwoValueFormat() {
    using var o = new Open();
    uint vi = o.Vi, format = (uint)CALRAVIO.ATTR_CHANNEL_MEASUREMENT_FORMAT;
    Sweep5(vi);
    Open.Ok(CALRAVIO.SetAttributeViInt32(vi, M, format, CALRAVIO.VAL_RENDALOR_VNA_MEASUREMENT_LOG_MAG_PHASE));
    // One upper line at 0 over the sweep tests both the dB value and the phase value.
    Open.Ok(CALRAVIO.AddLimit(vi, M, 1e9, 3e9, 0, 0, 0, Upper));
    // dB never rises above 0; the phase (degrees) does above 2 GHz.
    double[] above = X.Where(f => S11(f).Phase > 0).ToArray();
    Assert.NotEmpty(above);
    Assert.Empty(FailPoints((n, x) => (CALRAVIO.GetUpperLimitFailPointsBuffer(vi, M, n, x, out int c), c)));
    Assert.Equal(above, FailPoints((n, x) => (CALRAVIO.GetLowerTraceUpperLimitFailPointsBuffer(vi, M, n, x, out int c), c)));
    // There is no lower segment, so the lower line of the phase trace has no fail points.
    Assert.Empty(FailPoints((n, x) => (CALRAVIO.GetLowerTraceLowerLimitFailPointsBuffer(vi, M, n, x, out int c), c)));
    int[] index = new int[5];
    float[] line = new float[5];
    Open.Ok(CALRAVIO.GetLowerTraceUpperLimitBuffer(vi, M, 5, index, out int ni, 5, line, out int nl));
    Assert.Equal((5, 5), (ni, nl));

    // A one-value format has no second value to test.
    Open.Ok(CALRAVIO.SetAttributeViInt32(vi, M, format, CALRAVIO.VAL_RENDALOR_VNA_MEASUREMENT_LOG_MAG));
    Open.Ok(CALRAVIO.GetLowerTraceUpperLimitBuffer(vi, M, 5, index, out ni, 5, line, out nl));
    // With LOG_MAG the lower-trace buffers come back empty.
    Assert.Equal((0, 0), (ni, nl));
    Assert.Empty(FailPoints((n, x) => (CALRAVIO.GetLowerTraceUpperLimitFailPointsBuffer(vi, M, n, x, out int c), c)));
  }

  [Fact]
  public void PassFlagComesFromTheLastTestedSweepAndNoneSegmentsAreNotTested() {
    using var o = new Open();
    uint vi = o.Vi, mode = (uint)CALRAVIO.ATTR_CHANNEL_TRIGGER_MODE;
    void SweepOnce() => Open.Ok(CALRAVIO.SetAttributeViInt32(vi, "CH1", mode, CALRAVIO.VAL_TRIGGER_MODE_SINGLE_SWEEP_AND_HOLD));
    // Hold mode stops sweeping, so only SweepOnce produces a tested sweep.
    Open.Ok(CALRAVIO.SetAttributeViInt32(vi, "CH1", mode, CALRAVIO.VAL_TRIGGER_MODE_HOLD));
    Open.Ok(CALRAVIO.SetLimitTestingOnOff(vi, M, 1));
    Open.Ok(CALRAVIO.AddLimit(vi, M, 10e6, 20e9, -10, -10, 0, Lower));
    // Until a sweep is tested, the flag reads pass even though the -10 dB line would fail.
    Assert.Equal(1, Pass(vi));  // no sweep tested yet
    SweepOnce();
    Assert.Equal(0, Pass(vi));  // the dip at 2 GHz

    Open.Ok(CALRAVIO.SetLimitType(vi, M, 1, None));
    Assert.Equal(0, Pass(vi));  // still the last tested sweep
    SweepOnce();
    Assert.Equal(1, Pass(vi));
    Assert.Empty(FailPoints((n, x) => (CALRAVIO.GetLowerLimitFailPointsBuffer(vi, M, n, x, out int c), c)));
    // A None segment contributes no index to the limit buffer.
    Open.Ok(CALRAVIO.GetLowerLimitBuffer(vi, M, 4, new int[4], out int ni, 4, new float[4], out int _));
    Assert.Equal(0, ni);

    // With testing off a sweep leaves the flag alone.
    Open.Ok(CALRAVIO.SetLimitType(vi, M, 1, Lower));
    Open.Ok(CALRAVIO.SetLimitTestingOnOff(vi, M, 0));
    SweepOnce();
    Assert.Equal(1, Pass(vi));
  }

  [Fact]
  public void LimitSegmentNumbersTypesAndSelectorsAreChecked() {
    using var o = new Open();
    uint vi = o.Vi;
    int bad = CALRAVIO.ERROR_INVALID_VALUE;
    // Segments are numbered from 1: with none defined segment 1 is refused, and with two defined,
    // 0 and 3 are refused.
    Assert.Equal(bad, CALRAVIO.GetLimitType(vi, M, 1, out uint _));
    Assert.Equal(bad, CALRAVIO.AddLimit(vi, M, 1e9, 2e9, 0, 0, 0, None + 1));
    Open.Ok(CALRAVIO.AddLimit(vi, M, 1e9, 2e9, -1, -2, 0.5f, Upper));
    Open.Ok(CALRAVIO.AddLimit(vi, M, 3e9, 4e9, -3, -4, 0.25f, Lower));
    Assert.Equal(bad, CALRAVIO.SetLimit(vi, M, 0, 1e9, 2e9, 0, 0, 0, Upper));
    Assert.Equal(bad, CALRAVIO.SetLimit(vi, M, 3, 1e9, 2e9, 0, 0, 0, Upper));
    Assert.Equal(bad, CALRAVIO.SetLimit(vi, M, 1, 1e9, 2e9, 0, 0, 0, None + 1));
    Assert.Equal(bad, CALRAVIO.SetLimitType(vi, M, 2, None + 1));
    Assert.Equal(bad, CALRAVIO.GetLimitActual(vi, M, 3, out double _, out double _));
    Assert.Equal(bad, CALRAVIO.DeleteLimitSegmentAt(vi, M, 3));

    // Deleting segment 1 renumbers the rest.
    Open.Ok(CALRAVIO.DeleteLimitSegmentAt(vi, M, 1));
    Open.Ok(CALRAVIO.GetLimitsCount(vi, M, out uint count));
    Open.Ok(CALRAVIO.GetLimit(vi, M, 1, out double x1, out double x2, out float y1, out float y2, out float r, out uint type));
    // The former segment 2 is now segment 1, and all of its values are unchanged.
    Assert.Equal((1u, 3e9, 4e9, -3f, -4f, 0.25f, Lower), (count, x1, x2, y1, y2, r, type));

    // A segment with no point of the sweep in it has no actual stimuli.
    Open.Ok(CALRAVIO.SetLimit(vi, M, 1, 1e3, 2e3, 0, 0, 0, Upper));
    // No sweep point lies between 1 and 2 kHz, so there are no actual first and last stimuli.
    Assert.Equal(CALRAVIO.ERROR_INSTRUMENT_STATUS, CALRAVIO.GetLimitActual(vi, M, 1, out double _, out double _));
    Open.Ok(CALRAVIO.ClearAllLimits(vi, M));
    Open.Ok(CALRAVIO.GetLimitsCount(vi, M, out count));
    Assert.Equal(0u, count);

    // Limit calls need a channel:measurement selector; one level, an empty name or an unknown
    // measurement each return their own error.
    Assert.Equal(CALRAVIO.ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR, CALRAVIO.SetLimitTestingOnOff(vi, "CH1", 1));
    Assert.Equal(CALRAVIO.ERROR_MEASUREMENT_NAME_REQUIRED, CALRAVIO.AddRippleLimitSegment(vi, "", 1e9, 2e9, 1));
    Assert.Equal(CALRAVIO.ERROR_UNKOWN_NAME_IN_SELECTOR, CALRAVIO.IsLimitTestPass(vi, "CH1:MEAS2", out ushort _));
  }

  [Fact]
  public void RippleSegmentsPassOrFailOnTheirMeasuredRipple() {
    using var o = new Open();
    uint vi = o.Vi;
    Sweep5(vi);
    Open.Ok(CALRAVIO.AddRippleLimitSegment(vi, M, 1e9, 1.5e9, 1));
    Open.Ok(CALRAVIO.AddRippleLimitSegment(vi, M, 1.5e9, 2.5e9, 10));
    double[] inside = { 1.5e9, 2e9, 2.5e9 };
    // Points 1.5, 2 and 2.5 GHz: max is near 0 dB and min is about -40 dB, so the ripple is near
    // 40 dB.
    double max = inside.Max(Db), min = inside.Min(Db);
    Open.Ok(CALRAVIO.GetRippleLimitRippleMeasurementValue(vi, M, 2, out double ripple));
    Open.Ok(CALRAVIO.GetRippleLimitUpperLowerValues(vi, M, 2, out float upper, out float lower));
    Assert.Equal(max - min, ripple, 9);
    Assert.Equal((float)max, upper, 4);
    Assert.Equal((float)min, lower, 4);
    // Segment 1 spans 1 and 1.5 GHz, both within a few hundredths of a dB, so it passes its 1 dB
    // limit; segment 2 exceeds 10 dB.
    Open.Ok(CALRAVIO.IsRippleLimitTestPass(vi, M, 1, out ushort pass1));
    Open.Ok(CALRAVIO.IsRippleLimitTestPass(vi, M, 2, out ushort pass2));
    Assert.Equal((1, 0), (pass1, pass2));

    // Fail points: above min + ripple and below max - ripple in the failing segment.
    var high = new double[4];
    var low = new double[4];
    Open.Ok(CALRAVIO.GetRippleLimitFailPointsBuffer(vi, M, high, 4, out uint nh, low, 4, out uint nl));
    // Above min + 10 (about -30 dB): 1.5 and 2.5 GHz; below max - 10 (about -10 dB): 2 GHz.
    Assert.Equal(inside.Where(f => Db(f) > min + 10), high.Take((int)nh));
    Assert.Equal(inside.Where(f => Db(f) < max - 10), low.Take((int)nl));
    Assert.NotEmpty(high.Take((int)nh));

    // An inactive line passes and has no fail points.
    Open.Ok(CALRAVIO.SetRippleLimitLineActive(vi, M, 2, 0));
    Open.Ok(CALRAVIO.IsRippleLimitTestPass(vi, M, 2, out pass2));
    Open.Ok(CALRAVIO.GetRippleLimitFailPointsBuffer(vi, M, high, 4, out nh, low, 4, out nl));
    Assert.Equal((1, 0u, 0u), (pass2, nh, nl));
  }

  [Fact]
  public void RippleDefaultSegmentSettersDeletionAndSegmentNumbers() {
    using var o = new Open();
    uint vi = o.Vi;
    int bad = CALRAVIO.ERROR_INVALID_VALUE;
    Sweep5(vi);
    // With no ripple segment, deleting or testing segment 1 fails, and a negative ripple is
    // refused.
    Assert.Equal(bad, CALRAVIO.DeleteRippleLimitSegment(vi, M));
    Assert.Equal(bad, CALRAVIO.IsRippleLimitTestPass(vi, M, 1, out ushort _));
    Assert.Equal(bad, CALRAVIO.AddRippleLimitSegment(vi, M, 1e9, 2e9, -1));

    // The default segment spans the sweep with ripple 1; the setters move it onto the dip.
    Open.Ok(CALRAVIO.AddDefaultRippleLimitSegment(vi, M));
    // The default segment takes the current sweep span, 1 to 3 GHz.
    Open.Ok(CALRAVIO.GetRippleLimitValues(vi, M, 1, out double x1, out double x2, out float ripple));
    Assert.Equal((1e9, 3e9, 1f), (x1, x2, ripple));
    Open.Ok(CALRAVIO.SetRippleLimitX1Val(vi, M, 1, 1.9e9));
    Open.Ok(CALRAVIO.SetRippleLimitX2Val(vi, M, 1, 2.6e9));
    Open.Ok(CALRAVIO.SetRippleLimitRippleVal(vi, M, 1, 50));
    Open.Ok(CALRAVIO.GetRippleLimitRippleMeasurementValue(vi, M, 1, out double measured));
    // Points 2 and 2.5 GHz lie in 1.9 to 2.6 GHz, so the ripple is about -0.05 - (-40), roughly 40
    // dB, which is under 50 and passes.
    Assert.Equal(Db(2.5e9) - Db(2e9), measured, 9);
    Open.Ok(CALRAVIO.IsRippleLimitTestPass(vi, M, 1, out ushort pass));
    Assert.Equal(1, pass);
    Assert.Equal(bad, CALRAVIO.SetRippleLimitRippleVal(vi, M, 1, -1));
    Assert.Equal(bad, CALRAVIO.SetRippleLimitX1Val(vi, M, 2, 1e9));
    Assert.Equal(bad, CALRAVIO.GetRippleLimitUpperLowerValues(vi, M, 0, out float _, out float _));

    // A segment with no point in it passes and has no measured ripple.
    Open.Ok(CALRAVIO.AddRippleLimitSegment(vi, M, 1.1e9, 1.2e9, 0));
    // 1.1 to 1.2 GHz contains no sweep point.
    Assert.Equal(CALRAVIO.ERROR_INSTRUMENT_STATUS, CALRAVIO.GetRippleLimitRippleMeasurementValue(vi, M, 2, out double _));
    Open.Ok(CALRAVIO.IsRippleLimitTestPass(vi, M, 2, out pass));
    Assert.Equal(1, pass);

    // DeleteRippleLimitSegment drops the last; DeleteRippleLimitSegmentAt the one named.
    Open.Ok(CALRAVIO.DeleteRippleLimitSegment(vi, M));
    Open.Ok(CALRAVIO.GetRippleLimitX1Val(vi, M, 1, out x1));
    Assert.Equal(1.9e9, x1);
    // Only one segment is left, so segment 2 is refused.
    Assert.Equal(bad, CALRAVIO.DeleteRippleLimitSegmentAt(vi, M, 2));
    Open.Ok(CALRAVIO.DeleteRippleLimitSegmentAt(vi, M, 1));
    Open.Ok(CALRAVIO.GetRippleLimitsCount(vi, M, out uint count));
    Assert.Equal(0u, count);
  }
}
