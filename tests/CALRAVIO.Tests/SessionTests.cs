/*
 * Tests the session-wide calls: identity and status constants, opening with option strings and
 * closing, reset and its defaults, self test, revision and error messages, and the typed attribute
 * get and set calls with their errors. Constants are checked against what an open session reports.
 * They are also checked through reflection in Fields, across the public int constants of CALRAVIO
 * by name prefix. The opening test manages its own handles so it can call on closed ones; the
 * others use an Open session.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

/// <summary>
/// Sessions, the utility calls and the typed attribute calls.
/// </summary>
public class SessionTests {
  /// <summary>
  /// Collects the values of CALRAVIO's public static int fields whose name passes the filter. Const
  /// fields are static fields, so they are included and GetValue(null) reads them.
  /// </summary>
  static int[] Fields(Func<string, bool> name) {
    return typeof(CALRAVIO).GetFields(BindingFlags.Public | BindingFlags.Static)
        .Where(f => f.FieldType == typeof(int) && name(f.Name)).Select(f => (int)f.GetValue(null)).ToArray();
  }

  [Fact]
  public void IdentityConstantsMatchTheSessionAndStatusCodesFollowIviConventions() {
    using var o = new Open();
    // The empty selector addresses session-level attributes; 256 is the string buffer size.
    Open.Ok(CALRAVIO.GetAttributeViString(o.Vi, "", (uint)CALRAVIO.ATTR_SPECIFIC_DRIVER_PREFIX, 256, out string prefix));
    Open.Ok(CALRAVIO.GetAttributeViString(o.Vi, "", (uint)CALRAVIO.ATTR_SPECIFIC_DRIVER_REVISION, 256, out string revision));
    Open.Ok(CALRAVIO.GetAttributeViString(o.Vi, "", (uint)CALRAVIO.ATTR_INSTRUMENT_MODEL, 256, out string model));
    Open.Ok(CALRAVIO.GetAttributeViInt32(o.Vi, "", (uint)CALRAVIO.ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MAJOR_VERSION, out int major));
    Assert.Equal(CALRAVIO.STRING_DRIVER_PREFIX, prefix);
    Assert.Equal(CALRAVIO.STRING_DRIVER_REVISION, revision);
    // The supported models are split on ',' with no trimming, so the model must match one entry
    // exactly.
    Assert.Contains(model, CALRAVIO.STRING_SUPPORTED_INSTRUMENT_MODELS.Split(','));
    Assert.Equal(CALRAVIO.INT32_DRIVER_CLASS_SPEC_MAJOR_VERSION, major);
    Assert.NotEmpty(CALRAVIO.STRING_DRIVER_DESCRIPTION);
    Assert.NotEmpty(CALRAVIO.STRING_DRIVER_VENDOR);

    int[] errors = Fields(n => n.StartsWith("ERROR_") || n.StartsWith("IVIC_ERROR_"));
    int[] warnings = Fields(n => n.StartsWith("WARN_"));
    Assert.Equal(0, CALRAVIO.SUCCESS);
    // Errors are negative and warnings positive, with SUCCESS at 0 between them.
    Assert.All(errors, e => Assert.True(e < 0));
    Assert.All(warnings, w => Assert.True(w > 0));
    // No status code is used twice among the errors and warnings taken together.
    Assert.Equal(errors.Length + warnings.Length, errors.Concat(warnings).Distinct().Count());
    int[] ids = Fields(n => n.StartsWith("ATTR_"));
    Assert.Equal(ids.Length, ids.Distinct().Count());
    // Attribute IDs are unique and lie above the inherent attribute base.
    Assert.All(ids, id => Assert.True(id > CALRAVIO.IVI_INHERENT_ATTR_BASE));
  }

  [Fact]
  public void OpeningChecksResourceAndOptionsAndClosingEndsTheHandle() {
    // An empty resource name is refused.
    Assert.Equal(CALRAVIO.ERROR_RESOURCE_UNKNOWN, CALRAVIO.init("", 1, 1, out uint _));
    // Each option must read Name=Value. No '=' means a missing value, and nothing before '=' means
    // a missing name. An unknown name and an unparsable value each have their own code.
    Assert.Equal(CALRAVIO.ERROR_MISSING_OPTION_VALUE, CALRAVIO.InitWithOptions("SIM", 0, 0, "Simulate", out uint _));
    Assert.Equal(CALRAVIO.ERROR_MISSING_OPTION_NAME, CALRAVIO.InitWithOptions("SIM", 0, 0, "=1", out uint _));
    Assert.Equal(CALRAVIO.ERROR_BAD_OPTION_NAME, CALRAVIO.InitWithOptions("SIM", 0, 0, "Simulation=1", out uint _));
    Assert.Equal(CALRAVIO.ERROR_BAD_OPTION_VALUE, CALRAVIO.InitWithOptions("SIM", 0, 0, "Cache=maybe", out uint _));

    Open.Ok(CALRAVIO.init("SIM", 1, 1, out uint first));
    // The call succeeds, so the comma inside DriverSetup's value counts as part of it, not as an
    // option separator. Simulate also accepts true.
    Open.Ok(CALRAVIO.InitWithOptions("SIM", 1, 0, "Simulate=true, RangeCheck=0, DriverSetup=Model:A,Trace:1", out uint vi));
    // Each open gives its own handle.
    Assert.NotEqual(first, vi);
    Open.Ok(CALRAVIO.GetAttributeViBoolean(vi, "", (uint)CALRAVIO.ATTR_SIMULATE, out ushort simulate));
    Assert.Equal(1, simulate);
    // RangeCheck=0 lets a value outside the instrument's range through.
    Open.Ok(CALRAVIO.SetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_POINTS, 1));
    // The same value is refused on the session that keeps range checking.
    Assert.Equal(CALRAVIO.ERROR_INVALID_VALUE, CALRAVIO.SetAttributeViInt32(first, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_POINTS, 1));

    Open.Ok(CALRAVIO.close(vi));
    Open.Ok(CALRAVIO.close(first));
    // A closed handle is refused by each call shown here, including a second close.
    Assert.Equal(CALRAVIO.IVIC_ERROR_INVALID_SESSION_HANDLE, CALRAVIO.close(vi));
    Assert.Equal(CALRAVIO.IVIC_ERROR_INVALID_SESSION_HANDLE, CALRAVIO.reset(first));
    Assert.Equal(CALRAVIO.IVIC_ERROR_INVALID_SESSION_HANDLE, CALRAVIO.GetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_POINTS, out int _));
  }

  [Fact]
  public void ResetSelfTestRevisionQueryAndErrorMessage() {
    using var o = new Open();
    uint points = (uint)CALRAVIO.ATTR_CHANNEL_POINTS, bandwidth = (uint)CALRAVIO.ATTR_CHANNEL_IF_BANDWIDTH;
    Open.Ok(CALRAVIO.SetAttributeViInt32(o.Vi, "CH2", points, 401));
    // reset brings CH2 back from 401 to the default 201 points.
    Open.Ok(CALRAVIO.reset(o.Vi));
    Open.Ok(CALRAVIO.GetAttributeViInt32(o.Vi, "CH2", points, out int n));
    Assert.Equal(201, n);
    Open.Ok(CALRAVIO.SetAttributeViReal64(o.Vi, "CH3", bandwidth, 10e3));
    // ResetWithDefaults brings CH3's IF bandwidth back to 1 kHz.
    Open.Ok(CALRAVIO.ResetWithDefaults(o.Vi));
    Open.Ok(CALRAVIO.GetAttributeViReal64(o.Vi, "CH3", bandwidth, out double hz));
    Assert.Equal(1e3, hz);

    Open.Ok(CALRAVIO.self_test(o.Vi, out short result, out string testMessage));
    Assert.Equal(0, result);
    Assert.NotEmpty(testMessage);

    Open.Ok(CALRAVIO.revision_query(o.Vi, out string driverRev, out string instrRev));
    Open.Ok(CALRAVIO.GetAttributeViString(o.Vi, "", (uint)CALRAVIO.ATTR_INSTRUMENT_FIRMWARE_REVISION, 256, out string firmware));
    Assert.Equal(CALRAVIO.STRING_DRIVER_REVISION, driverRev);
    Assert.Equal(firmware, instrRev);

    // error_message accepts session 0, so it works without an open session.
    Open.Ok(CALRAVIO.error_message(0, CALRAVIO.ERROR_INVALID_VALUE, out string full, 256));
    Open.Ok(CALRAVIO.error_message(o.Vi, CALRAVIO.ERROR_INVALID_VALUE, out string cut, 6));
    // A buffer of 6 holds 5 characters plus the terminator, so the cut message is the first 5
    // characters of the full one.
    Assert.Equal(full.Substring(0, 5), cut);
    Open.Ok(CALRAVIO.error_message(o.Vi, CALRAVIO.SUCCESS, out string success, 256));
    Assert.NotEqual(full, success);
    Open.Ok(CALRAVIO.error_message(o.Vi, 12345, out string unknown, 256));
    Assert.Equal("Unknown status code 12345", unknown);
    // A handle that was never opened is refused.
    Assert.Equal(CALRAVIO.IVIC_ERROR_INVALID_SESSION_HANDLE, CALRAVIO.error_message(o.Vi + 1000, 0, out string _, 256));
  }

  [Fact]
  public void TypedAttributesKeepValuesLinksAndRules() {
    using var o = new Open();
    uint vi = o.Vi;
    uint start = (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_START, stop = (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_STOP;
    uint center = (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_CENTER, span = (uint)CALRAVIO.ATTR_CHANNEL_STIMULUSRANGE_SPAN;
    Open.Ok(CALRAVIO.SetAttributeViReal64(vi, "CH1", start, 1e9));
    Open.Ok(CALRAVIO.SetAttributeViReal64(vi, "CH1", stop, 3e9));
    Open.Ok(CALRAVIO.GetAttributeViReal64(vi, "CH1", center, out double c));
    Open.Ok(CALRAVIO.GetAttributeViReal64(vi, "CH1", span, out double w));
    // Center and span follow start and stop: (1e9 + 3e9) / 2 = 2e9, and 3e9 - 1e9 = 2e9.
    Assert.Equal((2e9, 2e9), (c, w));
    Open.Ok(CALRAVIO.SetAttributeViReal64(vi, "CH1", span, 1e9));
    // Setting the center after the span keeps the 1e9 span: start 5e9 - 0.5e9 = 4.5e9, stop 5.5e9.
    Open.Ok(CALRAVIO.SetAttributeViReal64(vi, "CH1", center, 5e9));
    Open.Ok(CALRAVIO.GetAttributeViReal64(vi, "CH1", start, out double a));
    Open.Ok(CALRAVIO.GetAttributeViReal64(vi, "CH1", stop, out double b));
    Assert.Equal((4.5e9, 5.5e9), (a, b));
    Open.Ok(CALRAVIO.GetAttributeViReal64(vi, "CH2", start, out double other));
    // CH2 is untouched and keeps its default start of 10 MHz.
    Assert.Equal(10e6, other);
    // A span that would take stop past 20 GHz is refused and changes nothing.
    Assert.Equal(CALRAVIO.ERROR_INVALID_VALUE, CALRAVIO.SetAttributeViReal64(vi, "CH1", span, 40e9));
    Open.Ok(CALRAVIO.GetAttributeViReal64(vi, "CH1", stop, out b));
    Assert.Equal(5.5e9, b);

    Open.Ok(CALRAVIO.SetAttributeViUInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_CW_POINTS, 11));
    Open.Ok(CALRAVIO.GetAttributeViUInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_CW_POINTS, out uint cw));
    Assert.Equal(11u, cw);
    Open.Ok(CALRAVIO.SetAttributeViReal32(vi, "CH1:MEAS1", (uint)CALRAVIO.ATTR_CHANNEL_MEASUREMENT_SMOOTHING_APERTURE, 2.5f));
    Open.Ok(CALRAVIO.GetAttributeViReal32(vi, "CH1:MEAS1", (uint)CALRAVIO.ATTR_CHANNEL_MEASUREMENT_SMOOTHING_APERTURE, out float aperture));
    Assert.Equal(2.5f, aperture);
    Open.Ok(CALRAVIO.SetAttributeViInt32(vi, "CH1:MEAS1", (uint)CALRAVIO.ATTR_CHANNEL_MEASUREMENT_FORMAT, CALRAVIO.VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE));
    Open.Ok(CALRAVIO.GetAttributeViInt32(vi, "CH1:MEAS1", (uint)CALRAVIO.ATTR_CHANNEL_MEASUREMENT_BUFFER_SIZE_NEEDED_FOR_FORMATTED_DATA_VALUES, out int size));
    // Smith impedance gives two values per point, so the buffer is 2 x the 201 default points.
    Assert.Equal(2 * 201, size);
    Open.Ok(CALRAVIO.GetAttributeViInt64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_AVERAGING_COUNT, out long count));
    // Averaging is off by default, so no sweeps have been counted.
    Assert.Equal(0, count);
    Open.Ok(CALRAVIO.GetAttributeViInt32(vi, "", (uint)CALRAVIO.ATTR_CHANNEL_COUNT, out int channels));
    // The channel count is session-level, so it takes the empty selector.
    Assert.Equal(16, channels);

    // The simulation state is fixed once the session is open.
    Assert.Equal(CALRAVIO.ERROR_CANNOT_CHANGE_SIMULATION_STATE, CALRAVIO.SetAttributeViBoolean(vi, "", (uint)CALRAVIO.ATTR_SIMULATE, 0));
    Assert.Equal(CALRAVIO.IVIC_ERROR_IVI_ATTR_NOT_WRITABLE, CALRAVIO.SetAttributeViString(vi, "", (uint)CALRAVIO.ATTR_INSTRUMENT_MODEL, "X"));
    Assert.Equal(CALRAVIO.IVIC_ERROR_IVI_ATTR_NOT_WRITABLE, CALRAVIO.SetAttributeViInt64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_AVERAGING_COUNT, 3));
    // Start is a Real64 attribute, so the Int32 getter does not match its type. Likewise the
    // Real64 setter does not match the Int32 point count.
    Assert.Equal(CALRAVIO.IVIC_ERROR_TYPES_DO_NOT_MATCH, CALRAVIO.GetAttributeViInt32(vi, "CH1", start, out int _));
    Assert.Equal(CALRAVIO.IVIC_ERROR_TYPES_DO_NOT_MATCH, CALRAVIO.SetAttributeViReal64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_POINTS, 5));
    Assert.Equal(CALRAVIO.IVIC_ERROR_INVALID_ATTRIBUTE, CALRAVIO.GetAttributeViInt32(vi, "CH1", 12345, out int _));
    // 2 MHz is above the IF bandwidth range, and 0 is below the averaging factor range.
    Assert.Equal(CALRAVIO.ERROR_INVALID_VALUE, CALRAVIO.SetAttributeViReal64(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_IF_BANDWIDTH, 2e6));
    Assert.Equal(CALRAVIO.ERROR_INVALID_VALUE, CALRAVIO.SetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_AVERAGING_FACTOR, 0));
    // Turning correction on is refused in this state with instrument status, not as a bad value.
    Assert.Equal(CALRAVIO.ERROR_INSTRUMENT_STATUS, CALRAVIO.SetAttributeViBoolean(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_CORRECTION, 1));
    // A channel attribute needs a channel name, a measurement attribute needs two levels, and a
    // session attribute takes a channel selector as one level too many.
    Assert.Equal(CALRAVIO.ERROR_CHANNEL_NAME_REQUIRED, CALRAVIO.GetAttributeViReal64(vi, "", start, out double _));
    Assert.Equal(CALRAVIO.ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR, CALRAVIO.GetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_MEASUREMENT_FORMAT, out int _));
    Assert.Equal(CALRAVIO.ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR, CALRAVIO.GetAttributeViInt32(vi, "CH1", (uint)CALRAVIO.ATTR_CHANNEL_COUNT, out int _));
  }
}
