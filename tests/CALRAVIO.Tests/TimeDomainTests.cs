/*
 * Checks the time-domain calls on one measurement against values computed here. Each test opens a
 * session, sets channel points, range, trip, dielectric or gate, and then compares what the driver
 * reports with an independent calculation. The helpers copy the driver's output arrays into sized
 * results. Near compares them within a relative tolerance.
 */
using System;
using System.Linq;
using System.Numerics;
using Xunit;

/// <summary>
/// Time-domain settings, distance values and gate values on CH1:MEAS1 (S11 after a reset).
/// </summary>
public class TimeDomainTests {
  const string M = "CH1:MEAS1";
  const double C = 299792458;

  /// <summary>
  /// Gives n points from a to b with both ends included, as in a linear sweep; for example Even(0,
  /// 10e-9, 11) steps by 1 ns.
  /// </summary>
  static double[] Even(double a, double b, int n) => Enumerable.Range(0, n).Select(i => a + (b - a) * i / (n - 1)).ToArray();

  static double[] Distances(uint vi, int capacity) {
    var d = new double[capacity];
    // Take(n) trims the result to the count the driver reports, so a buffer smaller than the
    // channel's point count returns just that many distances.
    Open.Ok(CALRAVIO.GetTimeDomainDistanceValues(vi, M, capacity, d, out int n));
    return d.Take(n).ToArray();
  }

  static float[] Gate(uint vi, int capacity) {
    var v = new float[capacity];
    Open.Ok(CALRAVIO.GetTimeDomainGateValues(vi, M, capacity, v, out int n));
    // The count must equal the buffer size, so callers pass exactly the channel's point count.
    Assert.Equal(capacity, n);
    return v;
  }

  /// <summary>
  /// The tolerance is 1e-6 relative, with a floor of 1e-3 on the magnitude; an expected 0 therefore
  /// allows at most 1e-9.
  /// </summary>
  static void Near(double[] expected, double[] actual) {
    Assert.Equal(expected.Length, actual.Length);
    for (int i = 0; i < expected.Length; i++)
      Assert.True(Math.Abs(expected[i] - actual[i]) <= 1e-6 * Math.Max(1e-3, Math.Abs(expected[i])), $"{i}: {expected[i]} != {actual[i]}");
  }

  [Fact]
  public void DistanceValuesFollowTheUnitTripAndDielectric() {
    using var o = new Open();
    uint vi = o.Vi;
    Open.Ok(CALRAVIO.SetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_POINTS, 11));
    Open.Ok(CALRAVIO.SetTimeDomainUnit(vi, M, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_UNIT_TIME));
    Open.Ok(CALRAVIO.SetTimeDomainRangeStartStop(vi, M, 0, 10e-9));
    Open.Ok(CALRAVIO.SetPowerControlDielectric(vi, "CH1", (uint)CALRAVIO.VAL_RENDALOR_VNA_DIELECTRIC_TEFLON, 0));
    // A 1 ns time step becomes 1e-9 * C / sqrt(2.1) / 2, about 0.1034 m, when the dielectric is
    // Teflon.
    double[] t = Even(0, 10e-9, 11);
    // AUTO trip on a reflection is a round trip: halved.
    Near(t.Select(x => x * C / Math.Sqrt(2.1) / 2).ToArray(), Distances(vi, 11));
    Open.Ok(CALRAVIO.SetTimeDomainTrip(vi, M, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_ONEWAY));
    Open.Ok(CALRAVIO.SetPowerControlDielectric(vi, "CH1", (uint)CALRAVIO.VAL_RENDALOR_VNA_DIELECTRIC_OTHER, 4));
    // With one-way trip and a dielectric of 4, the square root gives 2. So 1 ns maps to about
    // 0.1499 m, and a buffer of 4 returns the first four distances.
    Near(t.Take(4).Select(x => x * C / 2).ToArray(), Distances(vi, 4));

    // In DISTANCE units the range is read and set in metres.
    Open.Ok(CALRAVIO.SetTimeDomainUnit(vi, M, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_UNIT_DISTANCE));
    // This reads back 10 ns as about 1.499 m, using the trip and dielectric set just above.
    Open.Ok(CALRAVIO.GetTimeDomainRangeStartStop(vi, M, out double start, out double stop));
    Near(new[] { 0, 10e-9 * C / 2 }, new[] { start, stop });
    Open.Ok(CALRAVIO.SetTimeDomainRangeStartStop(vi, M, 1, 3));
    // A range of 1 to 3 m over 11 points gives distances in steps of 0.2 m.
    Near(Even(1, 3, 11), Distances(vi, 11));
  }

  [Fact]
  public void GateValuesAreTheImpulseOrStepResponseWithTheGateOnOrOff() {
    using var o = new Open();
    uint vi = o.Vi;
    const int n = 41;
    Open.Ok(CALRAVIO.SetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_POINTS, n));
    Open.Ok(CALRAVIO.SetTimeDomainRangeStartStop(vi, M, 0, 2e-9));
    // 41 points give 0.05 ns time steps and frequencies from 10 MHz to 20 GHz.
    double[] f = Even(10e6, 20e9, n), t = Even(0, 2e-9, n);
    // |h(t)|, h(t) the mean of s(f) e^(j 2 pi f t) over the sweep.
    double[] impulse = t.Select(x => f.Aggregate(Complex.Zero,
        (h, fk) => h + LimitTests.S11(fk) * Complex.Exp(new Complex(0, 2 * Math.PI * fk * x))).Magnitude / n).ToArray();
    // The gate values are floats, which sit well inside the 1e-6 relative tolerance once widened
    // to double.
    double[] Got() => Gate(vi, n).Select(v => (double)v).ToArray();
    Near(impulse, Got());

    uint on = (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_ON, shape = (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_WIDE;
    Open.Ok(CALRAVIO.SetTimeDomainGateStartStop(vi, M, 0.5e-9, 1.01e-9));
    // The gate includes indices 10 to 20 (0.50 to 1.00 ns); 1.05 ns falls past the 1.01 ns stop.
    bool[] inGate = t.Select(x => x >= 0.5e-9 && x <= 1.01e-9).ToArray();
    Open.Ok(CALRAVIO.SetTimeDomainGateProperties(vi, M, on, 0, shape, 0));
    // With the second argument 0, the gate keeps values inside it and zeroes the rest.
    Near(impulse.Select((v, i) => inGate[i] ? v : 0).ToArray(), Got());
    Open.Ok(CALRAVIO.SetTimeDomainGateProperties(vi, M, on, 1, shape, 0));
    // With the second argument 1, the gate does the reverse: inside values are zeroed.
    Near(impulse.Select((v, i) => inGate[i] ? 0 : v).ToArray(), Got());

    // STEP sums the impulse values up to each time.
    Open.Ok(CALRAVIO.SetTimeDomainGateProperties(vi, M, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_OFF, 1, shape, 0));
    Open.Ok(CALRAVIO.SetTimeDomainResponse(vi, M, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_RESPONSE_STEP));
    // The gate is off here, so the second argument 1 has no effect. Step value i is the running
    // sum of impulse values 0 to i.
    Near(impulse.Select((v, i) => impulse.Take(i + 1).Sum()).ToArray(), Got());
  }

  [Fact]
  public void RangeAndGateLinkStartStopWithCenterSpan() {
    using var o = new Open();
    uint vi = o.Vi;
    Open.Ok(CALRAVIO.SetTimeDomainRangeCenterSpan(vi, M, 5e-9, 4e-9));
    Open.Ok(CALRAVIO.GetTimeDomainRangeStartStop(vi, M, out double start, out double stop));
    // Center 5 ns and span 4 ns give a start of 5 − 2 ns and a stop of 5 + 2 ns.
    Near(new[] { 3e-9, 7e-9 }, new[] { start, stop });
    Open.Ok(CALRAVIO.SetTimeDomainGateStartStop(vi, M, 1e-9, 2e-9));
    Open.Ok(CALRAVIO.GetTimeDomainGateCenterSpan(vi, M, out double center, out double span));
    // A gate from 1 to 2 ns gives a center of (1 + 2)/2 ns and a span of 2 − 1 ns.
    Near(new[] { 1.5e-9, 1e-9 }, new[] { center, span });
  }

  [Fact]
  public void DcTermReflectionCoefficientFollowsTheExtrapolationType() {
    using var o = new Open();
    uint vi = o.Vi, method = (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_METHOD_MAGPHASE;
    (int type, double expected)[] cases = {
      (CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_OPEN, 1), (CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_SHORT, -1),
      (CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_LINEIMPEDANCE, 0), (CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_OTHER, 0.3),
      (CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_AUTOEXTRAPOLATE, LimitTests.S11(10e6).Real),
    };
    foreach (var (type, expected) in cases) {
      // The same value, 0.3, is passed for every type. Only OTHER reports it as the reflection.
      Open.Ok(CALRAVIO.SetTimeDomainRangeDCTerm(vi, M, (uint)type, 0.3, method));
      Open.Ok(CALRAVIO.GetTimeDomainRangeDCTerm(vi, M, out uint gotType, out double value, out uint gotMethod, out double reflection));
      // Type, value and method are echoed back unchanged, whatever reflection is derived.
      Assert.Equal(((uint)type, 0.3, method), (gotType, value, gotMethod));
      // AUTOEXTRAPOLATE expects the real part of the S11 model at 10 MHz, compared to 12 decimal
      // places.
      Assert.Equal(expected, reflection, 12);
    }
  }

  [Fact]
  public void SettingsOutsideTheirGroupsAndChannelSelectorsAreRefused() {
    using var o = new Open();
    uint vi = o.Vi;
    int bad = CALRAVIO.ERROR_INVALID_VALUE;
    // Each call passes one past the last member of its group, so the code expects the group's
    // members to end there.
    Assert.Equal(bad, CALRAVIO.SetTimeDomainType(vi, M, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_TYPE_TIMELOWPASS + 1));
    Assert.Equal(bad, CALRAVIO.SetTimeDomainResponse(vi, M, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_RESPONSE_STEP + 1));
    Assert.Equal(bad, CALRAVIO.SetTimeDomainTrip(vi, M, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_ROUNDTRIP + 1));
    // Only units 0 and 1 are accepted.
    Assert.Equal(bad, CALRAVIO.SetTimeDomainUnit(vi, M, 2));
    Assert.Equal(bad, CALRAVIO.SetTimeDomainRangeDCTerm(vi, M, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_OTHER + 1, 0, 0));
    Assert.Equal(bad, CALRAVIO.SetTimeDomainRangeDCTerm(vi, M, 0, 0, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_METHOD_USERDEFINED + 1));
    Assert.Equal(bad, CALRAVIO.SetTimeDomainRangeProperties(vi, M, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_DOLPHCHEBYSHEV + 1, 0, 0));
    Assert.Equal(bad, CALRAVIO.SetTimeDomainGateProperties(vi, M, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_ON + 1, 0, 0, 0));
    Assert.Equal(bad, CALRAVIO.SetTimeDomainGateProperties(vi, M, 0, 0, (uint)CALRAVIO.VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_DOLPHCHEBYSHEV + 1, 0));
    // A selector with only the channel level is refused by calls that need a measurement.
    Assert.Equal(CALRAVIO.ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR, CALRAVIO.SetTimeDomainType(vi, "CH1", 0));
    Assert.Equal(CALRAVIO.ERROR_MEASUREMENT_NAME_REQUIRED, CALRAVIO.GetTimeDomainGateValues(vi, "", 1, new float[1], out int _));
  }
}
