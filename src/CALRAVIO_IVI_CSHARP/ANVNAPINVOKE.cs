/*
 * Binds a native library, CALRAVIO_IVI_CSHARP, to static C# methods through P/Invoke, with no
 * managed logic between the caller and each export. Parameterless getters supply int identifiers,
 * enumerated values, status codes and a few strings, all read from the library at run time rather
 * than compiled in. The other calls take a uint first, the type that init and InitWithOptions
 * write through their out parameter. They cover session control, attribute access, measurements,
 * calibration, markers, time domain, limit and ripple tests, impedance transformation and M131
 * configuration. Each returns the export's result as is, so checking it against the status getters
 * is left to callers.
 */
namespace CALRAVIO_IVI_CSHARP {
partial class ANVNAPINVOKE {

  /// <summary>
  /// Static and protected, so there is a single reference for the whole class, visible to derived
  /// types; as a static reference field it holds null until something assigns it.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper;

  /// <summary>
  /// Follows the same rules as the exception helper above: one protected static reference shared
  /// across all uses of the class, and null until assigned.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper;

    /// <summary>
    /// Managed code holds no literal for this value: each call crosses into the native library and
    /// returns whatever int the export gives, so the number can change with the library without
    /// rebuilding this assembly.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVI_ATTR_BASE_get")]
    public static extern int IVI_ATTR_BASE_get();

    /// <summary>
    /// Binding is lazy. A missing library raises DllNotFoundException, and an EntryPoint with no
    /// matching export raises EntryPointNotFoundException, both on the first call to this method
    /// rather than when the class loads.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVI_INHERENT_ATTR_BASE_get")]
    public static extern int IVI_INHERENT_ATTR_BASE_get();

    /// <summary>
    /// Every call pays the managed-to-native transition. Code that needs the value in a loop can
    /// read it once into a local int and reuse that.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVI_SPECIFIC_ATTR_BASE_get")]
    public static extern int IVI_SPECIFIC_ATTR_BASE_get();

    /// <summary>
    /// This export returns an int, while STRING_DRIVER_DESCRIPTION_get near the end returns a
    /// managed string. They are separate exports and cannot stand in for one another.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_SPECIFIC_DRIVER_DESCRIPTION_get")]
    public static extern int ATTR_SPECIFIC_DRIVER_DESCRIPTION_get();

    /// <summary>
    /// This is the int-valued export. The text form comes from STRING_DRIVER_PREFIX_get, a
    /// different entry point with a string return.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_SPECIFIC_DRIVER_PREFIX_get")]
    public static extern int ATTR_SPECIFIC_DRIVER_PREFIX_get();

    /// <summary>
    /// An int from its own export. STRING_DRIVER_VENDOR_get, further down, is the string-returning
    /// counterpart.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_SPECIFIC_DRIVER_VENDOR_get")]
    public static extern int ATTR_SPECIFIC_DRIVER_VENDOR_get();

    /// <summary>
    /// This returns an int. STRING_DRIVER_REVISION_get returns text through a separate export, and
    /// the two are not interchangeable.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_SPECIFIC_DRIVER_REVISION_get")]
    public static extern int ATTR_SPECIFIC_DRIVER_REVISION_get();

    /// <summary>
    /// This is not the export behind INT32_DRIVER_CLASS_SPEC_MAJOR_VERSION_get near the end. Both
    /// return int, so the compiler cannot catch one being used where the other is meant.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MAJOR_VERSION_get")]
    public static extern int ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MAJOR_VERSION_get();

    /// <summary>
    /// This pairs with the major-version getter above and is likewise distinct from
    /// INT32_DRIVER_CLASS_SPEC_MINOR_VERSION_get; keep the two families apart when searching for
    /// usages.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MINOR_VERSION_get")]
    public static extern int ATTR_SPECIFIC_DRIVER_CLASS_SPEC_MINOR_VERSION_get();

    /// <summary>
    /// The attribute-access calls take their third argument as uint, while this returns int.
    /// Passing it to any GetAttribute or SetAttribute method needs an explicit cast, because C#
    /// does not convert int to uint implicitly.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_SIMULATE_get")]
    public static extern int ATTR_SIMULATE_get();

    /// <summary>
    /// The value is fetched at run time, so it is not a compile-time constant. It cannot serve as a
    /// switch case label or initialise a const field, though it can initialise a static readonly
    /// field.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_GROUP_CAPABILITIES_get")]
    public static extern int ATTR_GROUP_CAPABILITIES_get();

    /// <summary>
    /// STRING_SUPPORTED_INSTRUMENT_MODELS_get near the end is the string-returning export. This one
    /// yields only an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_SUPPORTED_INSTRUMENT_MODELS_get")]
    public static extern int ATTR_SUPPORTED_INSTRUMENT_MODELS_get();

    /// <summary>
    /// The signature says nothing about the data type of whatever this value selects, so choosing
    /// among the ViInt32, ViReal64, ViString and other attribute overloads is left to the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_INSTRUMENT_FIRMWARE_REVISION_get")]
    public static extern int ATTR_INSTRUMENT_FIRMWARE_REVISION_get();

    /// <summary>
    /// Another int read from the library on each call. Comparing it with ints from other groups
    /// compiles without complaint, so the compiler gives no protection against mixing groups up.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_INSTRUMENT_MANUFACTURER_get")]
    public static extern int ATTR_INSTRUMENT_MANUFACTURER_get();

    /// <summary>
    /// Same shape as its neighbours: no arguments and an int result straight from the export, with
    /// nothing cached on the managed side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_INSTRUMENT_MODEL_get")]
    public static extern int ATTR_INSTRUMENT_MODEL_get();

    /// <summary>
    /// The count this name refers to is not returned here. The method yields only the int that the
    /// export gives.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_INSTRUMENT_PORTS_COUNT_get")]
    public static extern int ATTR_INSTRUMENT_PORTS_COUNT_get();

    /// <summary>
    /// Cast to uint before passing it as an attribute argument. In a checked context a negative int
    /// would throw OverflowException on that cast, and in unchecked code -1 becomes 4294967295.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_SOFTWARE_VERSION_get")]
    public static extern int ATTR_SOFTWARE_VERSION_get();

    /// <summary>
    /// This is the first of the channel-level ATTR getters. Each is a separate native export with
    /// the same empty-parameter, int-result shape.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_AVERAGING_get")]
    public static extern int ATTR_CHANNEL_AVERAGING_get();

    /// <summary>
    /// The value is an int identifier from the library. Nothing on the managed side ties it to a
    /// particular attribute overload.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_AVERAGING_FACTOR_get")]
    public static extern int ATTR_CHANNEL_AVERAGING_FACTOR_get();

    /// <summary>
    /// A plain extern with no managed body. A breakpoint cannot be set inside it; step over the
    /// call and inspect the returned int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_CORRECTION_get")]
    public static extern int ATTR_CHANNEL_CORRECTION_get();

    /// <summary>
    /// Returns an int. Any frequency this name suggests is not carried here; only the export's int
    /// result comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_CW_FREQUENCY_get")]
    public static extern int ATTR_CHANNEL_CW_FREQUENCY_get();

    /// <summary>
    /// Same pattern as the other channel ATTR getters: call, cross into the library, and return the
    /// int unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_IF_BANDWIDTH_get")]
    public static extern int ATTR_CHANNEL_IF_BANDWIDTH_get();

    /// <summary>
    /// The result is an int selector, not a point count. A count read through an attribute call
    /// comes back through that call's own out parameter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_POINTS_get")]
    public static extern int ATTR_CHANNEL_POINTS_get();

    /// <summary>
    /// The sweep-type values further down, VAL_RENDALOR_VNA_SWEEP_TYPE_*, are separate exports.
    /// This getter returns a different int from any of them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_SWEEP_TYPE_get")]
    public static extern int ATTR_CHANNEL_SWEEP_TYPE_get();

    /// <summary>
    /// The trigger-mode values below have no RENDALOR_VNA segment in their names, so searching by
    /// that prefix alone will not find the values that go with this ATTR.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_TRIGGER_MODE_get")]
    public static extern int ATTR_CHANNEL_TRIGGER_MODE_get();

    /// <summary>
    /// One native call per read. The managed side has no lock, so concurrent use is governed
    /// entirely by the native library.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_COUNT_get")]
    public static extern int ATTR_CHANNEL_COUNT_get();

    /// <summary>
    /// The averaging-type values, VAL_RENDALOR_VNA_AVERAGING_TYPE_PER_POINT and PER_SWEEP, are two
    /// separate getters further down.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_AVERAGING_TYPE_get")]
    public static extern int ATTR_CHANNEL_AVERAGING_TYPE_get();

    /// <summary>
    /// An int from its own export. Renaming the managed method is harmless as long as the
    /// EntryPoint string stays exactly as written.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_AVERAGING_COUNT_get")]
    public static extern int ATTR_CHANNEL_AVERAGING_COUNT_get();

    /// <summary>
    /// Parameterless and static, so it can be called without a session and before init has run.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_SPUR_REDUCTION_get")]
    public static extern int ATTR_CHANNEL_SPUR_REDUCTION_get();

    /// <summary>
    /// Returns an int identifier. Any count that it names is obtained through an attribute read,
    /// not from this method.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_MEASUREMENT_COUNT_get")]
    public static extern int ATTR_CHANNEL_MEASUREMENT_COUNT_get();

    /// <summary>
    /// The measurement-format values, VAL_RENDALOR_VNA_MEASUREMENT_*, are twenty-eight separate
    /// getters from LOG_MAG through GROUP_DELAY.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_MEASUREMENT_FORMAT_get")]
    public static extern int ATTR_CHANNEL_MEASUREMENT_FORMAT_get();

    /// <summary>
    /// Another selector-style int with no link in code to the aperture or point-count getters that
    /// follow; each is an independent export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_MEASUREMENT_SMOOTHING_get")]
    public static extern int ATTR_CHANNEL_MEASUREMENT_SMOOTHING_get();

    /// <summary>
    /// Like its neighbours, this returns an int with no unit attached. Any scaling of the attribute
    /// value is outside these declarations.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_MEASUREMENT_SMOOTHING_APERTURE_get")]
    public static extern int ATTR_CHANNEL_MEASUREMENT_SMOOTHING_APERTURE_get();

    /// <summary>
    /// Same empty-parameter, int-result shape. The only failure the managed side can raise here is
    /// a binding exception on the first call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_MEASUREMENT_SMOOTHING_POINTS_get")]
    public static extern int ATTR_CHANNEL_MEASUREMENT_SMOOTHING_POINTS_get();

    /// <summary>
    /// The name is long but binds to an export of exactly the same spelling, CSharp_ followed by
    /// the managed name. Shortening the managed name is safe only if EntryPoint is left unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_MEASUREMENT_BUFFER_SIZE_NEEDED_FOR_FORMATTED_DATA_VALUES_get")]
    public static extern int ATTR_CHANNEL_MEASUREMENT_BUFFER_SIZE_NEEDED_FOR_FORMATTED_DATA_VALUES_get();

    /// <summary>
    /// This is the first of four stimulus-range getters: start, stop, center and span. Each returns
    /// its own int from the library.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_STIMULUSRANGE_START_get")]
    public static extern int ATTR_CHANNEL_STIMULUSRANGE_START_get();

    /// <summary>
    /// Returns the int for the stop selector. Separate calls further down,
    /// ChannelStimulusRangeConfigureStartStop and CenterSpan, set the range directly.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_STIMULUSRANGE_STOP_get")]
    public static extern int ATTR_CHANNEL_STIMULUSRANGE_STOP_get();

    /// <summary>
    /// The center selector, again an int from the export with no relation enforced to the start,
    /// stop or span values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_STIMULUSRANGE_CENTER_get")]
    public static extern int ATTR_CHANNEL_STIMULUSRANGE_CENTER_get();

    /// <summary>
    /// The span selector. Center and span together describe the same range as start and stop, but
    /// this getter only returns an identifier.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_STIMULUSRANGE_SPAN_get")]
    public static extern int ATTR_CHANNEL_STIMULUSRANGE_SPAN_get();

    /// <summary>
    /// An int from its own export. The CW_POINTS getter below is a different entry point.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_CW_MODE_get")]
    public static extern int ATTR_CHANNEL_CW_MODE_get();

    /// <summary>
    /// Returns an int. Whether this and CW_MODE apply together is not expressed anywhere in these
    /// signatures.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_CHANNEL_CW_POINTS_get")]
    public static extern int ATTR_CHANNEL_CW_POINTS_get();

    /// <summary>
    /// The system and instrument serial-number getters are two distinct exports with different
    /// EntryPoint names, so they can return different ints.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_SYSTEM_SERIAL_NUMBER_get")]
    public static extern int ATTR_SYSTEM_SERIAL_NUMBER_get();

    /// <summary>
    /// The instrument serial-number selector. The text itself, if read, would come back through
    /// GetAttributeViString's buffer, not from here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_INSTRUMENT_SERIAL_NUMBER_get")]
    public static extern int ATTR_INSTRUMENT_SERIAL_NUMBER_get();

    /// <summary>
    /// The trigger-source values are VAL_RENDALOR_VNA_TRIGGER_SOURCE_INTERNAL and EXTERNAL further
    /// down, each from its own getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_TRIGGER_SOURCE_get")]
    public static extern int ATTR_TRIGGER_SOURCE_get();

    /// <summary>
    /// The system-reference values are VAL_RENDALOR_VNA_REFERENCE_INTERNAL and EXTERNAL further
    /// down.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ATTR_SYSTEM_REFERENCE_get")]
    public static extern int ATTR_SYSTEM_REFERENCE_get();

    /// <summary>
    /// This begins twenty-eight measurement-format values. Each is an independent export, so no
    /// ordering or contiguity between their ints can be assumed from the code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_LOG_MAG_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_LOG_MAG_get();

    /// <summary>
    /// An int from the library. Code comparing a format read from the instrument against it must
    /// fetch it at run time, not hard-code a number.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_LIN_MAG_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_LIN_MAG_get();

    /// <summary>
    /// Returns an int. Nothing in the managed code links it to the LOG_MAG or LIN_MAG values around
    /// it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_PHASE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_PHASE_get();

    /// <summary>
    /// Same pattern: parameterless, static, int result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_REAL_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_REAL_get();

    /// <summary>
    /// One of the single-quantity formats. The combined REAL_IMAG value further down is a separate
    /// getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_IMAG_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_IMAG_get();

    /// <summary>
    /// An int from its own export, with nothing cached.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_SWR_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_SWR_get();

    /// <summary>
    /// This starts six impedance-related format values, from IMPEDANCE_REAL to
    /// IMPEDANCE_CAPACITANCE.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_REAL_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_REAL_get();

    /// <summary>
    /// Returns the int for this format. It is distinct from the plain IMAG value above, even though
    /// both names end in IMAG.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_IMAG_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_IMAG_get();

    /// <summary>
    /// Another independent int. Equality with any neighbour cannot be ruled out from the code, so
    /// do not use these values as dictionary keys without checking them at run time.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_MAGNITUDE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_MAGNITUDE_get();

    /// <summary>
    /// The combined real-and-imaginary impedance value. Its int is unrelated in code to the single
    /// IMPEDANCE_REAL and IMPEDANCE_IMAG values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_REAL_IMAG_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_REAL_IMAG_get();

    /// <summary>
    /// Returns an int from the export like the other format getters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_INDUCTANCE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_INDUCTANCE_get();

    /// <summary>
    /// The last of the six impedance-format values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_CAPACITANCE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_IMPEDANCE_CAPACITANCE_get();

    /// <summary>
    /// This starts the Smith impedance group of four values, followed by the Smith admittance group
    /// of four.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_LIN_PHASE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_LIN_PHASE_get();

    /// <summary>
    /// Returns the int for this Smith variant. The managed code sets no ordering against the
    /// LIN_PHASE entry above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_LOG_PHASE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_LOG_PHASE_get();

    /// <summary>
    /// Same shape as its neighbours.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_REAL_IMAG_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_REAL_IMAG_get();

    /// <summary>
    /// The bare Smith impedance value, distinct from the three suffixed variants above it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_SMITH_IMPEDANCE_get();

    /// <summary>
    /// The first of four Smith admittance values, which mirror the impedance set name for name.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_LIN_PHASE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_LIN_PHASE_get();

    /// <summary>
    /// The admittance counterpart of the LOG_PHASE impedance value above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_LOG_PHASE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_LOG_PHASE_get();

    /// <summary>
    /// The admittance counterpart of SMITH_IMPEDANCE_REAL_IMAG.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_REAL_IMAG_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_REAL_IMAG_get();

    /// <summary>
    /// The bare Smith admittance value, mirroring SMITH_IMPEDANCE above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_SMITH_ADMITTANCE_get();

    /// <summary>
    /// The polar formats come as two linear and two logarithmic variants; this is the first linear
    /// one.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_LIN_POLAR_LIN_PHASE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_LIN_POLAR_LIN_PHASE_get();

    /// <summary>
    /// The linear polar variant with a real-and-imaginary suffix.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_LIN_POLAR_REAL_IMAG_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_LIN_POLAR_REAL_IMAG_get();

    /// <summary>
    /// The first of the two logarithmic polar values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_LOG_POLAR_LOG_PHASE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_LOG_POLAR_LOG_PHASE_get();

    /// <summary>
    /// The second logarithmic polar value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_LOG_POLAR_REAL_IMAG_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_LOG_POLAR_REAL_IMAG_get();

    /// <summary>
    /// The combined magnitude-and-phase values come in three forms, log, linear and real-imag; this
    /// is the log one.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_LOG_MAG_PHASE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_LOG_MAG_PHASE_get();

    /// <summary>
    /// The linear magnitude-and-phase value, distinct from LIN_MAG alone.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_LIN_MAG_PHASE_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_LIN_MAG_PHASE_get();

    /// <summary>
    /// This is a format value, separate from IMPEDANCE_REAL_IMAG even though the suffixes match.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_REAL_IMAG_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_REAL_IMAG_get();

    /// <summary>
    /// The last format value in the run, returned as an int like the rest.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MEASUREMENT_GROUP_DELAY_get")]
    public static extern int VAL_RENDALOR_VNA_MEASUREMENT_GROUP_DELAY_get();

    /// <summary>
    /// The three limit types, UPPER, LOWER and NONE, are read here. SetLimitType and GetLimitType
    /// take and return uint, so a cast is needed in either direction.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_LIMIT_TYPE_UPPER_get")]
    public static extern int VAL_RENDALOR_VNA_LIMIT_TYPE_UPPER_get();

    /// <summary>
    /// Returns the int for the lower limit type. Compare it with GetLimitType's out uint only after
    /// converting one side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_LIMIT_TYPE_LOWER_get")]
    public static extern int VAL_RENDALOR_VNA_LIMIT_TYPE_LOWER_get();

    /// <summary>
    /// The third limit type. As with the others, its value comes only from the export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_LIMIT_TYPE_NONE_get")]
    public static extern int VAL_RENDALOR_VNA_LIMIT_TYPE_NONE_get();

    /// <summary>
    /// The first of six sweep-type values: linear frequency, log frequency, power, segment, index
    /// segment and CW time.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_SWEEP_TYPE_LIN_FREQUENCY_get")]
    public static extern int VAL_RENDALOR_VNA_SWEEP_TYPE_LIN_FREQUENCY_get();

    /// <summary>
    /// Returns the int for logarithmic frequency sweeps.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_SWEEP_TYPE_LOG_FREQUENCY_get")]
    public static extern int VAL_RENDALOR_VNA_SWEEP_TYPE_LOG_FREQUENCY_get();

    /// <summary>
    /// The power sweep value, an int from its own export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_SWEEP_TYPE_POWER_get")]
    public static extern int VAL_RENDALOR_VNA_SWEEP_TYPE_POWER_get();

    /// <summary>
    /// Distinct from the INDEX_SEGMENT value below; do not assume they differ by one.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_SWEEP_TYPE_SEGMENT_get")]
    public static extern int VAL_RENDALOR_VNA_SWEEP_TYPE_SEGMENT_get();

    /// <summary>
    /// The index-segment sweep type, read from the library like its neighbours.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_SWEEP_TYPE_INDEX_SEGMENT_get")]
    public static extern int VAL_RENDALOR_VNA_SWEEP_TYPE_INDEX_SEGMENT_get();

    /// <summary>
    /// The last of the six sweep-type values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_SWEEP_TYPE_CW_TIME_get")]
    public static extern int VAL_RENDALOR_VNA_SWEEP_TYPE_CW_TIME_get();

    /// <summary>
    /// The three trigger-mode values are named VAL_TRIGGER_MODE_ with no RENDALOR_VNA segment,
    /// unlike almost everything around them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_TRIGGER_MODE_HOLD_get")]
    public static extern int VAL_TRIGGER_MODE_HOLD_get();

    /// <summary>
    /// The continuous trigger mode, an int from its own export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_TRIGGER_MODE_CONTINUOUS_get")]
    public static extern int VAL_TRIGGER_MODE_CONTINUOUS_get();

    /// <summary>
    /// The third trigger-mode value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_TRIGGER_MODE_SINGLE_SWEEP_AND_HOLD_get")]
    public static extern int VAL_TRIGGER_MODE_SINGLE_SWEEP_AND_HOLD_get();

    /// <summary>
    /// The trigger-source values return to the RENDALOR_VNA naming. This is the internal one of the
    /// two.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TRIGGER_SOURCE_INTERNAL_get")]
    public static extern int VAL_RENDALOR_VNA_TRIGGER_SOURCE_INTERNAL_get();

    /// <summary>
    /// The external trigger source value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TRIGGER_SOURCE_EXTERNAL_get")]
    public static extern int VAL_RENDALOR_VNA_TRIGGER_SOURCE_EXTERNAL_get();

    /// <summary>
    /// The first of two averaging-type values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_AVERAGING_TYPE_PER_POINT_get")]
    public static extern int VAL_RENDALOR_VNA_AVERAGING_TYPE_PER_POINT_get();

    /// <summary>
    /// The per-sweep averaging value, read at run time.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_AVERAGING_TYPE_PER_SWEEP_get")]
    public static extern int VAL_RENDALOR_VNA_AVERAGING_TYPE_PER_SWEEP_get();

    /// <summary>
    /// The first of four time-domain type values. SetTimeDomainType takes a uint, so pass it with
    /// an explicit cast.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_TYPE_FREQUENCYNOTIMEGATE_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_TYPE_FREQUENCYNOTIMEGATE_get();

    /// <summary>
    /// The second time-domain type, returned as an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_TYPE_FREQUENCYTIMEGATE_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_TYPE_FREQUENCYTIMEGATE_get();

    /// <summary>
    /// The third time-domain type value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_TYPE_TIMEBANDPASS_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_TYPE_TIMEBANDPASS_get();

    /// <summary>
    /// The fourth and last time-domain type; GetTimeDomainType reports its result as an out uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_TYPE_TIMELOWPASS_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_TYPE_TIMELOWPASS_get();

    /// <summary>
    /// The three trip values, AUTO, ONEWAY and ROUNDTRIP, go with the uint argument of
    /// SetTimeDomainTrip and need a cast there.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_AUTO_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_AUTO_get();

    /// <summary>
    /// Returns the one-way trip value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_ONEWAY_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_ONEWAY_get();

    /// <summary>
    /// The round-trip value, the last of the three.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_ROUNDTRIP_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_TRIP_ROUNDTRIP_get();

    /// <summary>
    /// These dielectric values are for the time-domain calls. A second, separate set named
    /// VAL_RENDALOR_VNA_DIELECTRIC_ appears further down for the power-control calls. The two sets
    /// are not interchangeable even where the names match.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DIELECTRIC_AIR_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DIELECTRIC_AIR_get();

    /// <summary>
    /// The second time-domain dielectric value. GetTimeDomainRangeProperties and
    /// SetTimeDomainRangeProperties carry a uint that such a value would need casting to.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DIELECTRIC_POLYETHYLENE_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DIELECTRIC_POLYETHYLENE_get();

    /// <summary>
    /// Another time-domain dielectric value from its own export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DIELECTRIC_TEFLON_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DIELECTRIC_TEFLON_get();

    /// <summary>
    /// Its name differs from the power-control set's MICROPOROUS_TEFLON, so a search for one name
    /// will not find the other.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DIELECTRIC_MICROPOROUS_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DIELECTRIC_MICROPOROUS_get();

    /// <summary>
    /// The last of the five time-domain dielectric values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DIELECTRIC_OTHER_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DIELECTRIC_OTHER_get();

    /// <summary>
    /// The first of five DC-term choices, followed by three DC-term method values.
    /// SetTimeDomainRangeDCTerm takes uint arguments in both positions.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_AUTOEXTRAPOLATE_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_AUTOEXTRAPOLATE_get();

    /// <summary>
    /// Returns the int for the line-impedance DC term.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_LINEIMPEDANCE_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_LINEIMPEDANCE_get();

    /// <summary>
    /// The open DC term, an int from its own export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_OPEN_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_OPEN_get();

    /// <summary>
    /// The short DC term.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_SHORT_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_SHORT_get();

    /// <summary>
    /// The last of the five DC-term values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_OTHER_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_OTHER_get();

    /// <summary>
    /// The first of three DC-term method values. This group is separate from the DC-term values
    /// above, though both go to uint arguments of the same setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_METHOD_PHASEONLY_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_METHOD_PHASEONLY_get();

    /// <summary>
    /// The magnitude-and-phase method value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_METHOD_MAGPHASE_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_METHOD_MAGPHASE_get();

    /// <summary>
    /// The user-defined method, the last of the three.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_METHOD_USERDEFINED_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_DCTERM_METHOD_USERDEFINED_get();

    /// <summary>
    /// The first of six window-shape values. No setter in these declarations names window shape, so
    /// the value reaches the library through another path.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_NOMINAL_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_NOMINAL_get();

    /// <summary>
    /// The rectangular window value, read at run time.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_RECTANGULAR_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_RECTANGULAR_get();

    /// <summary>
    /// Another window shape, returned as an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_LOWSIDELOBE_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_LOWSIDELOBE_get();

    /// <summary>
    /// This is a different export from LOWSIDELOBE above; compare them by value, never by name.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_MINSIDELOBE_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_MINSIDELOBE_get();

    /// <summary>
    /// The Kaiser-Bessel window value. A GATESHAPE value of the same name is a separate getter
    /// below.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_KAISERBESSEL_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_KAISERBESSEL_get();

    /// <summary>
    /// The last window-shape value. It has a GATESHAPE twin of the same name, which is a different
    /// export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_DOLPHCHEBYSHEV_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_WINDOWSHAPE_DOLPHCHEBYSHEV_get();

    /// <summary>
    /// The first of three gate values, DISPLAY, OFF and ON. SetTimeDomainGateProperties takes a
    /// uint and a ushort among its arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_DISPLAY_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_DISPLAY_get();

    /// <summary>
    /// The gate-off value, an int from its own export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_OFF_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_OFF_get();

    /// <summary>
    /// The gate-on value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_ON_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_GATE_ON_get();

    /// <summary>
    /// The first of six gate-shape values, whose names partly overlap the window-shape set.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_NOMINAL_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_NOMINAL_get();

    /// <summary>
    /// The minimum gate shape.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_MINIMUM_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_MINIMUM_get();

    /// <summary>
    /// The maximum gate shape.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_MAXIMUM_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_MAXIMUM_get();

    /// <summary>
    /// The wide gate shape.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_WIDE_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_WIDE_get();

    /// <summary>
    /// The gate-shape Kaiser-Bessel value, independent of the window-shape value of the same name.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_KAISERBESSEL_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_KAISERBESSEL_get();

    /// <summary>
    /// The last gate-shape value, again distinct from its window-shape namesake.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_DOLPHCHEBYSHEV_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_GATESHAPE_DOLPHCHEBYSHEV_get();

    /// <summary>
    /// The first of two unit values; SetTimeDomainUnit takes the matching uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_UNIT_DISTANCE_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_UNIT_DISTANCE_get();

    /// <summary>
    /// The time unit value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_UNIT_TIME_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_UNIT_TIME_get();

    /// <summary>
    /// The first of two response values, IMPULSE and STEP, for the uint argument of
    /// SetTimeDomainResponse.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_RESPONSE_IMPULSE_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_RESPONSE_IMPULSE_get();

    /// <summary>
    /// The step response value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_TIMEDOMAIN_RESPONSE_STEP_get")]
    public static extern int VAL_RENDALOR_VNA_TIMEDOMAIN_RESPONSE_STEP_get();

    /// <summary>
    /// The four response-type values, S, USER_DEFINED, MIXED_MODE and MAX_EFFICIENCY, spell the
    /// prefix MESUREMENT. That spelling is also in the export names and must stay.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_S_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_S_get();

    /// <summary>
    /// The user-defined response type. The matching parameter calls are
    /// ChannelMeasurementSetUserDefinedParameter and GetUserDefinedParameter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_USER_DEFINED_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_USER_DEFINED_get();

    /// <summary>
    /// The mixed-mode response type. Four mixed-mode setter and getter pairs further down take the
    /// details.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_MIXED_MODE_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_MIXED_MODE_get();

    /// <summary>
    /// The maximum-efficiency response type, paired in name with
    /// ChannelMeasurementSetMaxEfficiencyResponse.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_MAX_EFFICIENCY_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_TYPE_MAX_EFFICIENCY_get();

    /// <summary>
    /// The first of five receiver values, A1, A2, B1, B2 and ONE, each from its own export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_A1_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_A1_get();

    /// <summary>
    /// The A2 value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_A2_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_A2_get();

    /// <summary>
    /// The B1 value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_B1_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_B1_get();

    /// <summary>
    /// The B2 value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_B2_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_B2_get();

    /// <summary>
    /// The fifth value in this run. Its int is not derived from the four before it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_ONE_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_ONE_get();

    /// <summary>
    /// The two AUTOCAL_TRUETYPE values, INTERNAL and TRUE, are independent exports.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_AUTOCAL_TRUETYPE_INTERNAL_get")]
    public static extern int VAL_RENDALOR_VNA_AUTOCAL_TRUETYPE_INTERNAL_get();

    /// <summary>
    /// The second AUTOCAL_TRUETYPE value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_AUTOCAL_TRUETYPE_TRUE_get")]
    public static extern int VAL_RENDALOR_VNA_AUTOCAL_TRUETYPE_TRUE_get();

    /// <summary>
    /// The first of two SmartCal values, 2PORT and 4PORT.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_SMARTCAL_2PORT_get")]
    public static extern int VAL_RENDALOR_VNA_SMARTCAL_2PORT_get();

    /// <summary>
    /// The 4PORT value, an int like its 2PORT neighbour.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_SMARTCAL_4PORT_get")]
    public static extern int VAL_RENDALOR_VNA_SMARTCAL_4PORT_get();

    /// <summary>
    /// This starts thirty-five male connector kits. Thirty-five female kits follow in the same
    /// order, so each male entry has a female twin at the same position. SetManualCalKit takes uint
    /// arguments for such values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_TWOPOINTFOUR_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_TWOPOINTFOUR_MALE_get();

    /// <summary>
    /// Returns the male GPC 3.5 kit value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_GPCTHREEPOINTFIVE_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_GPCTHREEPOINTFIVE_MALE_get();

    /// <summary>
    /// The male K connector kit value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_KCONN_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_KCONN_MALE_get();

    /// <summary>
    /// The male N connector kit value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_NCONN_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_NCONN_MALE_get();

    /// <summary>
    /// The male SMA kit value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_SMA_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_SMA_MALE_get();

    /// <summary>
    /// The male TNC kit value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_TNC_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_TNC_MALE_get();

    /// <summary>
    /// The male V connector kit value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_VCONN_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_VCONN_MALE_get();

    /// <summary>
    /// The male W1 connector kit value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_W1CONN_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_W1CONN_MALE_get();

    /// <summary>
    /// The male 7/16 kit value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_SEVENSIXTEEN_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_SEVENSIXTEEN_MALE_get();

    /// <summary>
    /// The male GPC7 kit value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_GPC7_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_GPC7_MALE_get();

    /// <summary>
    /// The male N 75 kit value, a separate export from the plain N connector above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_NCONN75_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_NCONN75_MALE_get();

    /// <summary>
    /// Returns the int for this male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_TOSLK50_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_TOSLK50_MALE_get();

    /// <summary>
    /// Another male kit value, distinct in code from the TOSLK50 entry above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_TOSLN50_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_TOSLN50_MALE_get();

    /// <summary>
    /// Returns the int for this male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_GCS35M_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_GCS35M_MALE_get();

    /// <summary>
    /// This starts thirteen male waveguide kits, WR10 through WR229 in rising number order.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR10_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR10_MALE_get();

    /// <summary>
    /// The WR12 male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR12_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR12_MALE_get();

    /// <summary>
    /// The WR15 male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR15_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR15_MALE_get();

    /// <summary>
    /// The WR28 male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR28_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR28_MALE_get();

    /// <summary>
    /// The WR42 male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR42_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR42_MALE_get();

    /// <summary>
    /// The WR62 male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR62_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR62_MALE_get();

    /// <summary>
    /// The WR75 male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR75_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR75_MALE_get();

    /// <summary>
    /// The WR90 male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR90_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR90_MALE_get();

    /// <summary>
    /// The WR112 male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR112_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR112_MALE_get();

    /// <summary>
    /// The WR137 male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR137_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR137_MALE_get();

    /// <summary>
    /// The WR159 male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR159_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR159_MALE_get();

    /// <summary>
    /// The WR187 male kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR187_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR187_MALE_get();

    /// <summary>
    /// The WR229 male kit, the last waveguide entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR229_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR229_MALE_get();

    /// <summary>
    /// This starts eight user-defined male kit slots, numbered 1 to 8, each a separate export with
    /// no arithmetic relation in code between slot numbers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED1_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED1_MALE_get();

    /// <summary>
    /// User-defined male slot 2. Do not compute it from slot 1 plus one.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED2_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED2_MALE_get();

    /// <summary>
    /// User-defined male slot 3.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED3_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED3_MALE_get();

    /// <summary>
    /// User-defined male slot 4.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED4_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED4_MALE_get();

    /// <summary>
    /// User-defined male slot 5.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED5_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED5_MALE_get();

    /// <summary>
    /// User-defined male slot 6.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED6_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED6_MALE_get();

    /// <summary>
    /// User-defined male slot 7.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED7_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED7_MALE_get();

    /// <summary>
    /// User-defined male slot 8, the last male entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED8_MALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED8_MALE_get();

    /// <summary>
    /// This starts the female kit list, which matches the male list above entry for entry. Only the
    /// final segment of each name differs, so a lookup table can pair them by position.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_TWOPOINTFOUR_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_TWOPOINTFOUR_FEMALE_get();

    /// <summary>
    /// The female GPC 3.5 kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_GPCTHREEPOINTFIVE_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_GPCTHREEPOINTFIVE_FEMALE_get();

    /// <summary>
    /// The female K connector kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_KCONN_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_KCONN_FEMALE_get();

    /// <summary>
    /// The female N connector kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_NCONN_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_NCONN_FEMALE_get();

    /// <summary>
    /// The female SMA kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_SMA_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_SMA_FEMALE_get();

    /// <summary>
    /// The female TNC kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_TNC_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_TNC_FEMALE_get();

    /// <summary>
    /// The female V connector kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_VCONN_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_VCONN_FEMALE_get();

    /// <summary>
    /// The female W1 connector kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_W1CONN_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_W1CONN_FEMALE_get();

    /// <summary>
    /// The female 7/16 kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_SEVENSIXTEEN_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_SEVENSIXTEEN_FEMALE_get();

    /// <summary>
    /// The female GPC7 kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_GPC7_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_GPC7_FEMALE_get();

    /// <summary>
    /// The female N 75 kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_NCONN75_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_NCONN75_FEMALE_get();

    /// <summary>
    /// Returns the int for this female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_TOSLK50_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_TOSLK50_FEMALE_get();

    /// <summary>
    /// Another female kit value, paired in name with its male entry above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_TOSLN50_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_TOSLN50_FEMALE_get();

    /// <summary>
    /// Returns the int for this female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_GCS35M_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_GCS35M_FEMALE_get();

    /// <summary>
    /// This starts the thirteen female waveguide kits, WR10 to WR229.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR10_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR10_FEMALE_get();

    /// <summary>
    /// The WR12 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR12_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR12_FEMALE_get();

    /// <summary>
    /// The WR15 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR15_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR15_FEMALE_get();

    /// <summary>
    /// The WR28 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR28_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR28_FEMALE_get();

    /// <summary>
    /// The WR42 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR42_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR42_FEMALE_get();

    /// <summary>
    /// The WR62 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR62_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR62_FEMALE_get();

    /// <summary>
    /// The WR75 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR75_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR75_FEMALE_get();

    /// <summary>
    /// The WR90 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR90_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR90_FEMALE_get();

    /// <summary>
    /// The WR112 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR112_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR112_FEMALE_get();

    /// <summary>
    /// The WR137 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR137_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR137_FEMALE_get();

    /// <summary>
    /// The WR159 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR159_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR159_FEMALE_get();

    /// <summary>
    /// The WR187 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR187_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR187_FEMALE_get();

    /// <summary>
    /// The WR229 female kit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_WR229_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_WR229_FEMALE_get();

    /// <summary>
    /// This starts the eight user-defined female slots, matching the male slots by number.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED1_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED1_FEMALE_get();

    /// <summary>
    /// User-defined female slot 2.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED2_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED2_FEMALE_get();

    /// <summary>
    /// User-defined female slot 3.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED3_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED3_FEMALE_get();

    /// <summary>
    /// User-defined female slot 4.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED4_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED4_FEMALE_get();

    /// <summary>
    /// User-defined female slot 5.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED5_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED5_FEMALE_get();

    /// <summary>
    /// User-defined female slot 6.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED6_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED6_FEMALE_get();

    /// <summary>
    /// User-defined female slot 7.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED7_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED7_FEMALE_get();

    /// <summary>
    /// User-defined female slot 8, the last kit value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_USERDEFINED8_FEMALE_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_USERDEFINED8_FEMALE_get();

    /// <summary>
    /// This starts the four mixed-mode layout values. ChannelMeasurementGetMixedModeResponseType
    /// reports a uint to compare against them after a cast.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TWODIFFERENTIALPAIRS_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TWODIFFERENTIALPAIRS_get();

    /// <summary>
    /// The layout whose setter, SetMixedModeOneDiffPairOneSingResponse, takes four uints after the
    /// string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIRONESINGLETON_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIRONESINGLETON_get();

    /// <summary>
    /// The layout whose setter, SetMixedModeOneDiffPairTwoSingResponse, takes five uints.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIRTWOSINGLETONS_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIRTWOSINGLETONS_get();

    /// <summary>
    /// The layout whose setter, SetMixedModeOneDiffPairResponse, takes three uints, the fewest of
    /// the four.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIR_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ONEDIFFERENTIALPAIR_get();

    /// <summary>
    /// These four keep the CALRAVIO_ prefix in both the managed name and the entry point, unlike
    /// their neighbours. Keep the names exactly as they are.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SDD_get")]
    public static extern int CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SDD_get();

    /// <summary>
    /// The second of four ODP values, each from an export that carries the CALRAVIO_ segment.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SCC_get")]
    public static extern int CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SCC_get();

    /// <summary>
    /// The third ODP value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SDC_get")]
    public static extern int CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SDC_get();

    /// <summary>
    /// The last ODP value. The ODPOS group below returns to names without the CALRAVIO_ segment.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SCD_get")]
    public static extern int CALRAVIO_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODP_SCD_get();

    /// <summary>
    /// This starts nine ODPOS values, SXX through SCC, each read from its own export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SXX_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SXX_get();

    /// <summary>
    /// An ODPOS value from its own export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SXD_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SXD_get();

    /// <summary>
    /// An ODPOS value; no ordering among these ints is set by the code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SXC_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SXC_get();

    /// <summary>
    /// An ODPOS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SDX_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SDX_get();

    /// <summary>
    /// An ODPOS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SCX_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SCX_get();

    /// <summary>
    /// Same suffix as the ODP SDD value above but a different export, so the two ints need not be
    /// equal.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SDD_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SDD_get();

    /// <summary>
    /// An ODPOS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SDC_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SDC_get();

    /// <summary>
    /// An ODPOS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SCD_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SCD_get();

    /// <summary>
    /// The last of the nine ODPOS values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SCC_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPOS_SCC_get();

    /// <summary>
    /// This starts sixteen ODPTS values, SXX through SCC, with X and Y letters alongside D and C.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SXX_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SXX_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SXY_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SXY_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SYX_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SYX_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SYY_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SYY_get();

    /// <summary>
    /// An ODPTS value; it shares its suffix with an ODPOS entry but is a different export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SXD_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SXD_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SXC_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SXC_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SYD_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SYD_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SYC_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SYC_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SDX_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SDX_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SDY_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SDY_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SCX_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SCX_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SCY_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SCY_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SDD_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SDD_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SDC_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SDC_get();

    /// <summary>
    /// An ODPTS value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SCD_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SCD_get();

    /// <summary>
    /// The last of the sixteen ODPTS values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SCC_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_ODPTS_SCC_get();

    /// <summary>
    /// This starts sixteen TDP values covering every D and C pairing of indices 1 and 2, in four
    /// blocks of four.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD1D1_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD1D1_get();

    /// <summary>
    /// A TDP value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD1D2_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD1D2_get();

    /// <summary>
    /// A TDP value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD2D1_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD2D1_get();

    /// <summary>
    /// The last of the DD block.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD2D2_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD2D2_get();

    /// <summary>
    /// This starts the CC block of four TDP values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC1C1_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC1C1_get();

    /// <summary>
    /// A CC block value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC1C2_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC1C2_get();

    /// <summary>
    /// A CC block value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC2C1_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC2C1_get();

    /// <summary>
    /// The last of the CC block.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC2C2_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC2C2_get();

    /// <summary>
    /// This starts the DC block of four TDP values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD1C1_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD1C1_get();

    /// <summary>
    /// A DC block value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD1C2_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD1C2_get();

    /// <summary>
    /// A DC block value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD2C1_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD2C1_get();

    /// <summary>
    /// The last of the DC block.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD2C2_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SD2C2_get();

    /// <summary>
    /// This starts the CD block, the final four TDP values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC1D1_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC1D1_get();

    /// <summary>
    /// A CD block value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC1D2_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC1D2_get();

    /// <summary>
    /// A CD block value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC2D1_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC2D1_get();

    /// <summary>
    /// The last TDP value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC2D2_get")]
    public static extern int VAL_RENDALOR_VNA_MESUREMENT_RESPONSE_MIXEDMODE_TDP_SC2D2_get();

    /// <summary>
    /// This starts the calibration types, twelve here plus a thirteenth with the CALRAVIO_ prefix.
    /// GetCalibrationType reports a uint for comparison.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLONEPORT_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLONEPORT_get();

    /// <summary>
    /// A calibration type from its own export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_ONEPATHTWOPORTFORWARD_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_ONEPATHTWOPORTFORWARD_get();

    /// <summary>
    /// Another calibration type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_RESPONSEONEPORT_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_RESPONSEONEPORT_get();

    /// <summary>
    /// A calibration type. Its TFR letters differ from the TRF letters of the both-paths entry
    /// below, and each spelling must match its own export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_TFRFORWARDPATH_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_TFRFORWARDPATH_get();

    /// <summary>
    /// The full two-port type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTWOPORT_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTWOPORT_get();

    /// <summary>
    /// A calibration type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_ONEPATHTWOPORTREVERSE_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_ONEPATHTWOPORTREVERSE_get();

    /// <summary>
    /// A calibration type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_REFLECTIONBOTHPORT_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_REFLECTIONBOTHPORT_get();

    /// <summary>
    /// The two-port response type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_RESPONSETWOPORT_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_RESPONSETWOPORT_get();

    /// <summary>
    /// A calibration type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_TFRREVERSEPATH_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_TFRREVERSEPATH_get();

    /// <summary>
    /// This name's spelling is part of its EntryPoint and must stay as written.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_TRFBOTHPATHS_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_TRFBOTHPATHS_get();

    /// <summary>
    /// The full three-port type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTHREEPORT_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLTHREEPORT_get();

    /// <summary>
    /// The full four-port type, the last of the twelve without the CALRAVIO_ prefix.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLFOURPORT_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_TYPE_FULLFOURPORT_get();

    /// <summary>
    /// Like the mixed-mode values above, this one keeps the CALRAVIO_ prefix in its entry point.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_CALRAVIO_VAL_RENDALOR_VNA_CALIBRATION_TYPE_SCALARTHRU_get")]
    public static extern int CALRAVIO_VAL_RENDALOR_VNA_CALIBRATION_TYPE_SCALARTHRU_get();

    /// <summary>
    /// This starts four line-type values. GetCalibrationLine reports a uint for them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_COAXIAL_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_COAXIAL_get();

    /// <summary>
    /// The waveguide line type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_WAVEGUIDE_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_WAVEGUIDE_get();

    /// <summary>
    /// The microstrip line type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_MICROSTRIP_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_MICROSTRIP_get();

    /// <summary>
    /// The last of the four line types.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_NONDISPERSIVE_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_LINETYPE_NONDISPERSIVE_get();

    /// <summary>
    /// This starts eleven calibration-method values. GetCalibrationMethod reports a uint for
    /// comparison.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_METHOD_SOLT_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_METHOD_SOLT_get();

    /// <summary>
    /// A method value from its own export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_METHOD_SOLR_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_METHOD_SOLR_get();

    /// <summary>
    /// A method value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_METHOD_SSLT_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_METHOD_SSLT_get();

    /// <summary>
    /// A method value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_METHOD_SSST_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_METHOD_SSST_get();

    /// <summary>
    /// A method value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_METHOD_LRX_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_METHOD_LRX_get();

    /// <summary>
    /// A method value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_METHOD_LRL_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_METHOD_LRL_get();

    /// <summary>
    /// Distinct in code from the SUPER_LRM value below.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_METHOD_LRM_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_METHOD_LRM_get();

    /// <summary>
    /// A method value whose name is used as it stands.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_METHOD_TOPSHELF_AUTOCAL_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_METHOD_TOPSHELF_AUTOCAL_get();

    /// <summary>
    /// A method value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_METHOD_TRADITIONAL_AUTOCAL_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_METHOD_TRADITIONAL_AUTOCAL_get();

    /// <summary>
    /// A method value, independent of the plain LRM entry above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_METHOD_SUPER_LRM_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_METHOD_SUPER_LRM_get();

    /// <summary>
    /// The last method value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_METHOD_AUTOBOT_AUTOCAL_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_METHOD_AUTOBOT_AUTOCAL_get();

    /// <summary>
    /// This starts four cal-data values, SHORT, OPEN, LOAD and THRU. CalStoreData takes int and
    /// uint arguments for such values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALDATA_SHORT_get")]
    public static extern int VAL_RENDALOR_VNA_CALDATA_SHORT_get();

    /// <summary>
    /// The open cal-data value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALDATA_OPEN_get")]
    public static extern int VAL_RENDALOR_VNA_CALDATA_OPEN_get();

    /// <summary>
    /// The load cal-data value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALDATA_LOAD_get")]
    public static extern int VAL_RENDALOR_VNA_CALDATA_LOAD_get();

    /// <summary>
    /// The thru cal-data value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALDATA_THRU_get")]
    public static extern int VAL_RENDALOR_VNA_CALDATA_THRU_get();

    /// <summary>
    /// The first of two kit-type values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_TYPE_CCF_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_TYPE_CCF_get();

    /// <summary>
    /// The second kit-type value, paired in name with LoadS1PKit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALKIT_TYPE_S1P_get")]
    public static extern int VAL_RENDALOR_VNA_CALKIT_TYPE_S1P_get();

    /// <summary>
    /// The first of two calibration on and off values. GetCalStatus and SetCalStatus use ushort, so
    /// a conversion from int is needed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_ON_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_ON_get();

    /// <summary>
    /// The calibration-off value. Test it by equality with this getter's result, not by assuming
    /// zero.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_CALIBRATION_OFF_get")]
    public static extern int VAL_RENDALOR_VNA_CALIBRATION_OFF_get();

    /// <summary>
    /// The first of two marker search types, MAX and MIN.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MARKER_SEARCH_TYPE_MAX_get")]
    public static extern int VAL_RENDALOR_VNA_MARKER_SEARCH_TYPE_MAX_get();

    /// <summary>
    /// The MIN search type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MARKER_SEARCH_TYPE_MIN_get")]
    public static extern int VAL_RENDALOR_VNA_MARKER_SEARCH_TYPE_MIN_get();

    /// <summary>
    /// This starts two reference types for bandwidth and notch search. The matching setters take a
    /// uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_REFERENCE_TYPE_MARKER_get")]
    public static extern int VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_REFERENCE_TYPE_MARKER_get();

    /// <summary>
    /// The reference-value type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_REFERENCE_TYPE_REFERENCE_VAL_get")]
    public static extern int VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_REFERENCE_TYPE_REFERENCE_VAL_get();

    /// <summary>
    /// The first of two start-position values, for the uint argument of
    /// SetMarkerSearchBandwidthStartPosition and its notch twin.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_START_POSITION_MIN_OR_MAX_get")]
    public static extern int VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_START_POSITION_MIN_OR_MAX_get();

    /// <summary>
    /// The beginning start-position value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_START_POSITION_BEGINNING_get")]
    public static extern int VAL_RENDALOR_VNA_BANDWIDTH_NOTCH_START_POSITION_BEGINNING_get();

    /// <summary>
    /// This starts the five power-control dielectric values. SetPowerControlDielectric takes the
    /// uint that such a value would be cast to.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_DIELECTRIC_AIR_get")]
    public static extern int VAL_RENDALOR_VNA_DIELECTRIC_AIR_get();

    /// <summary>
    /// A power-control dielectric value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_DIELECTRIC_POLYETHYLENE_get")]
    public static extern int VAL_RENDALOR_VNA_DIELECTRIC_POLYETHYLENE_get();

    /// <summary>
    /// A power-control dielectric value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_DIELECTRIC_TEFLON_get")]
    public static extern int VAL_RENDALOR_VNA_DIELECTRIC_TEFLON_get();

    /// <summary>
    /// A power-control dielectric value with a longer name than its time-domain counterpart.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_DIELECTRIC_MICROPOROUS_TEFLON_get")]
    public static extern int VAL_RENDALOR_VNA_DIELECTRIC_MICROPOROUS_TEFLON_get();

    /// <summary>
    /// The last power-control dielectric value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_DIELECTRIC_OTHER_get")]
    public static extern int VAL_RENDALOR_VNA_DIELECTRIC_OTHER_get();

    /// <summary>
    /// The first of two system-reference values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_REFERENCE_INTERNAL_get")]
    public static extern int VAL_RENDALOR_VNA_REFERENCE_INTERNAL_get();

    /// <summary>
    /// The external reference value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_REFERENCE_EXTERNAL_get")]
    public static extern int VAL_RENDALOR_VNA_REFERENCE_EXTERNAL_get();

    /// <summary>
    /// The first of two impedance values, PORT and PORTPAIR.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_IMPEDANCE_PORT_get")]
    public static extern int VAL_RENDALOR_VNA_IMPEDANCE_PORT_get();

    /// <summary>
    /// The port-pair value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_IMPEDANCE_PORTPAIR_get")]
    public static extern int VAL_RENDALOR_VNA_IMPEDANCE_PORTPAIR_get();

    /// <summary>
    /// This starts six banded-search domain values, ending with ACTIVETRACE.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_FREQUENCY_get")]
    public static extern int VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_FREQUENCY_get();

    /// <summary>
    /// A banded-search domain value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_POINT_get")]
    public static extern int VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_POINT_get();

    /// <summary>
    /// A banded-search domain value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_TIME_get")]
    public static extern int VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_TIME_get();

    /// <summary>
    /// A banded-search domain value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_POWER_get")]
    public static extern int VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_POWER_get();

    /// <summary>
    /// A banded-search domain value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_DISTANCE_get")]
    public static extern int VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_DISTANCE_get();

    /// <summary>
    /// The last banded-search domain value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_ACTIVETRACE_get")]
    public static extern int VAL_RENDALOR_VNA_MARKER_BANDED_SEARCH_DOMAIN_ACTIVETRACE_get();

    /// <summary>
    /// The string becomes a null-terminated ANSI char pointer, and the two ushorts go by value as
    /// 16-bit numbers. The uint is written by the native side through the out parameter. That uint
    /// is the type that close and every later call except InitWithOptions take first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_init")]
    public static extern int init(string jarg1, ushort jarg2, ushort jarg3, out uint jarg4);

    /// <summary>
    /// The uint is passed by value, so nothing changes the caller's copy. The same number can still
    /// be passed after close returns, and the managed side will not stop it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_close")]
    public static extern int close(uint jarg1);

    /// <summary>
    /// Same leading arguments as init, plus a second string before the out uint. A null string
    /// marshals as a null pointer, which the native side receives differently from an empty string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_InitWithOptions")]
    public static extern int InitWithOptions(string jarg1, ushort jarg2, ushort jarg3, string jarg4, out uint jarg5);

    /// <summary>
    /// Neither sbyte[] has a length argument, so allocate each large enough for whatever the export
    /// writes. Being blittable, the arrays are pinned and passed by pointer, so writes land
    /// directly in them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_revision_query")]
    public static extern int revision_query(uint jarg1, sbyte[] jarg2, sbyte[] jarg3);

    /// <summary>
    /// An int comes after the buffer here, unlike GetAttributeViString, where the int comes before
    /// it. Arguments are passed by position, so swapping them would still compile.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_error_message")]
    public static extern int error_message(uint jarg1, int jarg2, sbyte[] jarg3, int jarg4);

    /// <summary>
    /// Returns the export's int with no managed check. Compare it with SUCCESS_get() to detect
    /// failure, since nothing here throws.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_reset")]
    public static extern int reset(uint jarg1);

    /// <summary>
    /// Same single-argument shape as reset but a different export, so the two can behave
    /// differently.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ResetWithDefaults")]
    public static extern int ResetWithDefaults(uint jarg1);

    /// <summary>
    /// A short comes back through the out parameter and text through the sbyte[], with no length
    /// argument. Bytes are signed, so 0xE9 arrives as -23 and must be read as unsigned before
    /// decoding.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_self_test")]
    public static extern int self_test(uint jarg1, out short jarg2, sbyte[] jarg3);

    /// <summary>
    /// Two doubles and five uints go in by value, and two uints come back through out parameters.
    /// All are matched by position only, so the order here must follow the export exactly.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SweepSpeedTest")]
    public static extern int SweepSpeedTest(uint jarg1, double jarg2, double jarg3, uint jarg4, uint jarg5, uint jarg6, uint jarg7, uint jarg8, out uint jarg9, out uint jarg10);

    /// <summary>
    /// The attribute getters share one shape: session uint, a string, a uint selector, then the
    /// value through an out parameter. They differ only in the value type, except the string
    /// getter, which fills a caller buffer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetAttributeViInt32")]
    public static extern int GetAttributeViInt32(uint jarg1, string jarg2, uint jarg3, out int jarg4);

    /// <summary>
    /// The value arrives as uint. Casting it to int in unchecked code turns values above 2147483647
    /// negative, for example 4294967295 becomes -1.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetAttributeViUInt32")]
    public static extern int GetAttributeViUInt32(uint jarg1, string jarg2, uint jarg3, out uint jarg4);

    /// <summary>
    /// The out value is a 64-bit long, so the export must write eight bytes at the address passed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetAttributeViInt64")]
    public static extern int GetAttributeViInt64(uint jarg1, string jarg2, uint jarg3, out long jarg4);

    /// <summary>
    /// Writes an 8-byte double into the caller's variable.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetAttributeViReal64")]
    public static extern int GetAttributeViReal64(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// Returns a 4-byte float with about seven significant digits. A value like 1234567890 is held
    /// as 1234567936, because float spacing at that size is 128.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetAttributeViReal32")]
    public static extern int GetAttributeViReal32(uint jarg1, string jarg2, uint jarg3, out float jarg4);

    /// <summary>
    /// ViBoolean in VISA is a 16-bit unsigned type, hence ushort. A C# bool would marshal as a
    /// 4-byte Win32 BOOL by default, so keep ushort and test the result against zero.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetAttributeViBoolean")]
    public static extern int GetAttributeViBoolean(uint jarg1, string jarg2, uint jarg3, out ushort jarg4);

    /// <summary>
    /// Following the IVI-C convention, the int before the buffer is its size. The sbyte[] is pinned
    /// and written in place, so pass an int no greater than the array length.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetAttributeViString")]
    public static extern int GetAttributeViString(uint jarg1, string jarg2, uint jarg3, int jarg4, sbyte[] jarg5);

    /// <summary>
    /// The value goes by value and no out parameter exists, so the int result is the only feedback.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetAttributeViInt32")]
    public static extern int SetAttributeViInt32(uint jarg1, string jarg2, uint jarg3, int jarg4);

    /// <summary>
    /// Takes a uint. Casting a negative int to it wraps in unchecked code, so -1 is sent as
    /// 4294967295.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetAttributeViUInt32")]
    public static extern int SetAttributeViUInt32(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// Sends a 64-bit value. An int argument widens implicitly, so no cast is needed from smaller
    /// types.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetAttributeViInt64")]
    public static extern int SetAttributeViInt64(uint jarg1, string jarg2, uint jarg3, long jarg4);

    /// <summary>
    /// Sends an 8-byte double by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetAttributeViReal64")]
    public static extern int SetAttributeViReal64(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// Passing a double needs an explicit float cast, which rounds; 0.1 becomes 0.100000001.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetAttributeViReal32")]
    public static extern int SetAttributeViReal32(uint jarg1, string jarg2, uint jarg3, float jarg4);

    /// <summary>
    /// Pass 0 or 1 as ushort; a C# bool will not convert implicitly to ushort.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetAttributeViBoolean")]
    public static extern int SetAttributeViBoolean(uint jarg1, string jarg2, uint jarg3, ushort jarg4);

    /// <summary>
    /// The value string is converted to the system ANSI code page. Characters outside it are
    /// replaced or best-fit mapped on the way out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetAttributeViString")]
    public static extern int SetAttributeViString(uint jarg1, string jarg2, uint jarg3, string jarg4);

    /// <summary>
    /// Differs from ChannelAsynchronousTriggerSweep only by the trailing int. Both are plain extern
    /// calls that block the calling thread until the export returns.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelTriggerSweep")]
    public static extern int ChannelTriggerSweep(uint jarg1, string jarg2, int jarg3);

    /// <summary>
    /// Takes only the session and a string. The managed side adds no waiting or callback; whatever
    /// asynchrony exists lives in the library.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelAsynchronousTriggerSweep")]
    public static extern int ChannelAsynchronousTriggerSweep(uint jarg1, string jarg2);

    /// <summary>
    /// Both strings are input-only under default marshalling, so any text the native side writes
    /// into them is not copied back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelSaveState")]
    public static extern int ChannelSaveState(uint jarg1, string jarg2, string jarg3);

    /// <summary>
    /// Same argument shape as ChannelSaveState but a separate export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelRecallState")]
    public static extern int ChannelRecallState(uint jarg1, string jarg2, string jarg3);

    /// <summary>
    /// Takes no string, unlike most calls. Two ints precede the buffer, and the name comes back in
    /// the pinned sbyte[].
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetChannelName")]
    public static extern int GetChannelName(uint jarg1, int jarg2, int jarg3, sbyte[] jarg4);

    /// <summary>
    /// An int and a double follow the string, both by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetChannelSourcePowerLevel")]
    public static extern int SetChannelSourcePowerLevel(uint jarg1, string jarg2, int jarg3, double jarg4);

    /// <summary>
    /// Mirrors the setter, with the double coming back through an out parameter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetChannelSourcePowerLevel")]
    public static extern int GetChannelSourcePowerLevel(uint jarg1, string jarg2, int jarg3, out double jarg4);

    /// <summary>
    /// The response type arrives as uint. Comparing it with the int response-type getters needs a
    /// cast on one side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementGetResponseType")]
    public static extern int ChannelMeasurementGetResponseType(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// Two ints by value follow the string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementSetSParameter")]
    public static extern int ChannelMeasurementSetSParameter(uint jarg1, string jarg2, int jarg3, int jarg4);

    /// <summary>
    /// Mirrors the setter with two out ints, written in the same order.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementGetSParameter")]
    public static extern int ChannelMeasurementGetSParameter(uint jarg1, string jarg2, out int jarg3, out int jarg4);

    /// <summary>
    /// Three uints by value; the getter below returns three in the same positions.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementSetUserDefinedParameter")]
    public static extern int ChannelMeasurementSetUserDefinedParameter(uint jarg1, string jarg2, uint jarg3, uint jarg4, uint jarg5);

    /// <summary>
    /// Three out uints, matching the setter's order.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementGetUserDefinedParameter")]
    public static extern int ChannelMeasurementGetUserDefinedParameter(uint jarg1, string jarg2, out uint jarg3, out uint jarg4, out uint jarg5);

    /// <summary>
    /// Reports a uint for comparison with the four mixed-mode layout getters after a cast.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementGetMixedModeResponseType")]
    public static extern int ChannelMeasurementGetMixedModeResponseType(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// Five uints follow the string, the same count as the one-pair-two-singleton setter but a
    /// different export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementSetMixedModeTwoDiffPairsResponse")]
    public static extern int ChannelMeasurementSetMixedModeTwoDiffPairsResponse(uint jarg1, string jarg2, uint jarg3, uint jarg4, uint jarg5, uint jarg6, uint jarg7);

    /// <summary>
    /// Mirrors the setter with five out uints.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementGetMixedModeTwoDiffPairsResponse")]
    public static extern int ChannelMeasurementGetMixedModeTwoDiffPairsResponse(uint jarg1, string jarg2, out uint jarg3, out uint jarg4, out uint jarg5, out uint jarg6, out uint jarg7);

    /// <summary>
    /// Four uints, one fewer than the two-pair and two-singleton variants.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementSetMixedModeOneDiffPairOneSingResponse")]
    public static extern int ChannelMeasurementSetMixedModeOneDiffPairOneSingResponse(uint jarg1, string jarg2, uint jarg3, uint jarg4, uint jarg5, uint jarg6);

    /// <summary>
    /// Four out uints mirroring the setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementGetMixedModeOneDiffPairOneSingResponse")]
    public static extern int ChannelMeasurementGetMixedModeOneDiffPairOneSingResponse(uint jarg1, string jarg2, out uint jarg3, out uint jarg4, out uint jarg5, out uint jarg6);

    /// <summary>
    /// Five uints, like the two-pair setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementSetMixedModeOneDiffPairTwoSingResponse")]
    public static extern int ChannelMeasurementSetMixedModeOneDiffPairTwoSingResponse(uint jarg1, string jarg2, uint jarg3, uint jarg4, uint jarg5, uint jarg6, uint jarg7);

    /// <summary>
    /// Five out uints mirroring its setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementGetMixedModeOneDiffPairTwoSingResponse")]
    public static extern int ChannelMeasurementGetMixedModeOneDiffPairTwoSingResponse(uint jarg1, string jarg2, out uint jarg3, out uint jarg4, out uint jarg5, out uint jarg6, out uint jarg7);

    /// <summary>
    /// Three uints, the shortest of the four mixed-mode setters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementSetMixedModeOneDiffPairResponse")]
    public static extern int ChannelMeasurementSetMixedModeOneDiffPairResponse(uint jarg1, string jarg2, uint jarg3, uint jarg4, uint jarg5);

    /// <summary>
    /// Three out uints mirroring the setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementGetMixedModeOneDiffPairResponse")]
    public static extern int ChannelMeasurementGetMixedModeOneDiffPairResponse(uint jarg1, string jarg2, out uint jarg3, out uint jarg4, out uint jarg5);

    /// <summary>
    /// Two uints by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementSetMaxEfficiencyResponse")]
    public static extern int ChannelMeasurementSetMaxEfficiencyResponse(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// Two out uints mirroring the setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementGetMaxEfficiencyResponse")]
    public static extern int ChannelMeasurementGetMaxEfficiencyResponse(uint jarg1, string jarg2, out uint jarg3, out uint jarg4);

    /// <summary>
    /// A string and two ints by value. No name or index is returned; only the status int comes
    /// back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementCreate")]
    public static extern int ChannelMeasurementCreate(uint jarg1, string jarg2, int jarg3, int jarg4);

    /// <summary>
    /// The double[] must be allocated before the call, because the native code writes into it in
    /// place and cannot grow it. An int goes in before it and an out int follows; a null array is
    /// sent as a null pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementFetchX")]
    public static extern int ChannelMeasurementFetchX(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg4, out int jarg5);

    /// <summary>
    /// Results arrive as 4-byte floats, not doubles. Widening them to double afterwards adds no
    /// precision.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementFetchFormatted")]
    public static extern int ChannelMeasurementFetchFormatted(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] float[] jarg4, out int jarg5);

    /// <summary>
    /// Two independent buffers, each with its own int before and out int after. They can differ in
    /// size, and nothing on the managed side checks one against the other.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelMeasurementFetchComplex")]
    public static extern int ChannelMeasurementFetchComplex(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg4, out int jarg5, int jarg6, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg7, out int jarg8);

    /// <summary>
    /// Two ints precede the sbyte[]. As with the other name getters, the buffer is pinned and
    /// filled in place.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetChannelMeasurementName")]
    public static extern int GetChannelMeasurementName(uint jarg1, string jarg2, int jarg3, int jarg4, sbyte[] jarg5);

    /// <summary>
    /// Two doubles, an int and a double. The center-span variant below takes the same types, so
    /// mixing them up still compiles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelSegmentAddStartStop")]
    public static extern int ChannelSegmentAddStartStop(uint jarg1, string jarg2, double jarg3, double jarg4, int jarg5, double jarg6);

    /// <summary>
    /// Same types as the start-stop variant. Read as center and span, center 2e9 with span 1e9
    /// covers 1.5e9 to 2.5e9.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelSegmentAddCenterSpan")]
    public static extern int ChannelSegmentAddCenterSpan(uint jarg1, string jarg2, double jarg3, double jarg4, int jarg5, double jarg6);

    /// <summary>
    /// Takes only the session and a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelSegmentDeleteAll")]
    public static extern int ChannelSegmentDeleteAll(uint jarg1, string jarg2);

    /// <summary>
    /// The count arrives as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelSegmentGetCount")]
    public static extern int ChannelSegmentGetCount(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// The leading int is an input. The four outs follow the order of the add calls' double,
    /// double, int and double arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelSegmentGetProperties")]
    public static extern int ChannelSegmentGetProperties(uint jarg1, string jarg2, int jarg3, out double jarg4, out double jarg5, out int jarg6, out double jarg7);

    /// <summary>
    /// Two doubles by value. Start 1e6 and stop 3e9 describe the same range as center 1.5005e9 with
    /// span 2.999e9 in the call below.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelStimulusRangeConfigureStartStop")]
    public static extern int ChannelStimulusRangeConfigureStartStop(uint jarg1, string jarg2, double jarg3, double jarg4);

    /// <summary>
    /// Takes the same double pair as the start-stop call, so argument meaning rests only on the
    /// method chosen.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ChannelStimulusRangeConfigureCenterSpan")]
    public static extern int ChannelStimulusRangeConfigureCenterSpan(uint jarg1, string jarg2, double jarg3, double jarg4);

    /// <summary>
    /// P/Invoke runs on the calling thread, so that thread is blocked for as long as the export
    /// takes. Calling from a UI thread freezes it for that long.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SystemWaitForOperationComplete")]
    public static extern int SystemWaitForOperationComplete(uint jarg1, int jarg2);

    /// <summary>
    /// Two uints by value after the string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetupManualCalibration")]
    public static extern int SetupManualCalibration(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// Four ushorts then three uints, all by value and matched by position.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetupCalibration")]
    public static extern int SetupCalibration(uint jarg1, string jarg2, ushort jarg3, ushort jarg4, ushort jarg5, ushort jarg6, uint jarg7, uint jarg8, uint jarg9);

    /// <summary>
    /// A ushort then two uints. The getter below takes the same ushort as an input.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetManualCalKit")]
    public static extern int SetManualCalKit(uint jarg1, string jarg2, ushort jarg3, uint jarg4, uint jarg5);

    /// <summary>
    /// The ushort is an input here. Only the two uints come back through out parameters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetManualCalKit")]
    public static extern int GetManualCalKit(uint jarg1, string jarg2, ushort jarg3, out uint jarg4, out uint jarg5);

    /// <summary>
    /// Reports a uint. Comparing it with the int connector-kit getters needs a cast.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetCalKitConnectorId")]
    public static extern int GetCalKitConnectorId(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// Reports a uint for comparison with the calibration-type getters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetCalibrationType")]
    public static extern int GetCalibrationType(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// Reports a uint for comparison with the method getters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetCalibrationMethod")]
    public static extern int GetCalibrationMethod(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// Reports a uint for comparison with the line-type getters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetCalibrationLine")]
    public static extern int GetCalibrationLine(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// Two ints and a uint by value after the string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_CalStoreData")]
    public static extern int CalStoreData(uint jarg1, string jarg2, int jarg3, int jarg4, uint jarg5);

    /// <summary>
    /// Takes only the session and a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_StartCalibration")]
    public static extern int StartCalibration(uint jarg1, string jarg2);

    /// <summary>
    /// Same shape as StartCalibration, but a separate export.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_AbortCalibration")]
    public static extern int AbortCalibration(uint jarg1, string jarg2);

    /// <summary>
    /// Same two-argument shape as Start and Abort.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_EndCalibration")]
    public static extern int EndCalibration(uint jarg1, string jarg2);

    /// <summary>
    /// Status comes back as a 16-bit ushort.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetCalStatus")]
    public static extern int GetCalStatus(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// Takes a ushort; the int on/off getters need converting before they are passed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetCalStatus")]
    public static extern int SetCalStatus(uint jarg1, string jarg2, ushort jarg3);

    /// <summary>
    /// A ushort comes back through the out parameter, separate from GetCalStatus.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetCalActive")]
    public static extern int GetCalActive(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// Three strings and three uints, all input-only.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_LoadCalibrationKit")]
    public static extern int LoadCalibrationKit(uint jarg1, string jarg2, string jarg3, string jarg4, uint jarg5, uint jarg6, uint jarg7);

    /// <summary>
    /// One string and a uint after the leading string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_LoadCalKit")]
    public static extern int LoadCalKit(uint jarg1, string jarg2, string jarg3, uint jarg4);

    /// <summary>
    /// Like LoadCalKit but with a second uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_LoadS1PKit")]
    public static extern int LoadS1PKit(uint jarg1, string jarg2, string jarg3, uint jarg4, uint jarg5);

    /// <summary>
    /// Two uints then four doubles, all by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetThru")]
    public static extern int SetThru(uint jarg1, string jarg2, uint jarg3, uint jarg4, double jarg5, double jarg6, double jarg7, double jarg8);

    /// <summary>
    /// The two uints are inputs. Only the four doubles come back, in the setter's order.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetThru")]
    public static extern int GetThru(uint jarg1, string jarg2, uint jarg3, uint jarg4, out double jarg5, out double jarg6, out double jarg7, out double jarg8);

    /// <summary>
    /// Two uints and a ushort by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetReciprocalThru")]
    public static extern int SetReciprocalThru(uint jarg1, string jarg2, uint jarg3, uint jarg4, ushort jarg5);

    /// <summary>
    /// The uints are inputs, and the ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetReciprocalThru")]
    public static extern int GetReciprocalThru(uint jarg1, string jarg2, uint jarg3, uint jarg4, out ushort jarg5);

    /// <summary>
    /// Takes no string. Two ushorts go in and one comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_AddSelectedPort")]
    public static extern int AddSelectedPort(uint jarg1, ushort jarg2, ushort jarg3, out ushort jarg4);

    /// <summary>
    /// Three strings, then four ushorts.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetAutoCalDevice")]
    public static extern int SetAutoCalDevice(uint jarg1, string jarg2, string jarg3, string jarg4, ushort jarg5, ushort jarg6, ushort jarg7, ushort jarg8);

    /// <summary>
    /// The two strings after the first are input-only even in this getter, so text written into
    /// them would not reach managed code. Only the four ushorts come back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetAutoCalDevice")]
    public static extern int GetAutoCalDevice(uint jarg1, string jarg2, string jarg3, string jarg4, out ushort jarg5, out ushort jarg6, out ushort jarg7, out ushort jarg8);

    /// <summary>
    /// Six ushorts after the string, two more than the AutoCal setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetSmartCalDevice")]
    public static extern int SetSmartCalDevice(uint jarg1, string jarg2, ushort jarg3, ushort jarg4, ushort jarg5, ushort jarg6, ushort jarg7, ushort jarg8);

    /// <summary>
    /// Six out ushorts mirroring the setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetSmartCalDevice")]
    public static extern int GetSmartCalDevice(uint jarg1, string jarg2, out ushort jarg3, out ushort jarg4, out ushort jarg5, out ushort jarg6, out ushort jarg7, out ushort jarg8);

    /// <summary>
    /// Two ushorts by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetAdditionalThru")]
    public static extern int SetAdditionalThru(uint jarg1, string jarg2, ushort jarg3, ushort jarg4);

    /// <summary>
    /// A ushort, one uint and a ushort. The two-, three- and four-port variants add one uint each.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_AddOnePortConnection")]
    public static extern int AddOnePortConnection(uint jarg1, string jarg2, ushort jarg3, uint jarg4, ushort jarg5);

    /// <summary>
    /// Two uints between the ushorts.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_AddTwoPortConnection")]
    public static extern int AddTwoPortConnection(uint jarg1, string jarg2, ushort jarg3, uint jarg4, uint jarg5, ushort jarg6);

    /// <summary>
    /// Three uints between the ushorts.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_AddThreePortConnection")]
    public static extern int AddThreePortConnection(uint jarg1, string jarg2, ushort jarg3, uint jarg4, uint jarg5, uint jarg6, ushort jarg7);

    /// <summary>
    /// Four uints between the ushorts.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_AddFourPortConnection")]
    public static extern int AddFourPortConnection(uint jarg1, string jarg2, ushort jarg3, uint jarg4, uint jarg5, uint jarg6, uint jarg7, ushort jarg8);

    /// <summary>
    /// Three ushorts come back through out parameters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_BeginAutoCalCalibration")]
    public static extern int BeginAutoCalCalibration(uint jarg1, string jarg2, out ushort jarg3, out ushort jarg4, out ushort jarg5);

    /// <summary>
    /// Same out shape as the begin call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ResumeAutoCalCalibration")]
    public static extern int ResumeAutoCalCalibration(uint jarg1, string jarg2, out ushort jarg3, out ushort jarg4, out ushort jarg5);

    /// <summary>
    /// A single ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_EndAutoCalCalibration")]
    public static extern int EndAutoCalCalibration(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// A uint sits between the two input strings.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetHybridCalFile")]
    public static extern int SetHybridCalFile(uint jarg1, string jarg2, uint jarg3, string jarg4);

    /// <summary>
    /// The int before the last argument is the buffer length, and the file name is written into the
    /// sbyte[], zero-terminated within that length.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetHybridCalFile")]
    public static extern int GetHybridCalFile(uint jarg1, string jarg2, uint jarg3, int jarg4, sbyte[] jarg5);

    /// <summary>
    /// Takes only the session and a string, with no uint, unlike the set and get calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ClearHybridCalFile")]
    public static extern int ClearHybridCalFile(uint jarg1, string jarg2);

    /// <summary>
    /// Two uints and a ushort.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetHybridThruLineUseReciprocal")]
    public static extern int SetHybridThruLineUseReciprocal(uint jarg1, string jarg2, uint jarg3, uint jarg4, ushort jarg5);

    /// <summary>
    /// The uints are inputs, and a ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetHybridThruLineUseReciprocal")]
    public static extern int GetHybridThruLineUseReciprocal(uint jarg1, string jarg2, uint jarg3, uint jarg4, out ushort jarg5);

    /// <summary>
    /// Takes no uints, unlike the set and get pair.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ClearHybridThruLineUseReciprocal")]
    public static extern int ClearHybridThruLineUseReciprocal(uint jarg1, string jarg2);

    /// <summary>
    /// Two uints and a ushort, the same shape as the reciprocal setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetHybridThruLineActive")]
    public static extern int SetHybridThruLineActive(uint jarg1, string jarg2, uint jarg3, uint jarg4, ushort jarg5);

    /// <summary>
    /// The uints are inputs, and a ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetHybridThruLineActive")]
    public static extern int GetHybridThruLineActive(uint jarg1, string jarg2, uint jarg3, uint jarg4, out ushort jarg5);

    /// <summary>
    /// Takes only the session and a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ClearHybridThruLineActive")]
    public static extern int ClearHybridThruLineActive(uint jarg1, string jarg2);

    /// <summary>
    /// Two uints after the string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_BeginHybridCalFull2")]
    public static extern int BeginHybridCalFull2(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// Three uints, one more than Full2.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_BeginHybridCalFull3")]
    public static extern int BeginHybridCalFull3(uint jarg1, string jarg2, uint jarg3, uint jarg4, uint jarg5);

    /// <summary>
    /// Takes only the session and a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_BeginHybridCalFull4FromFull1")]
    public static extern int BeginHybridCalFull4FromFull1(uint jarg1, string jarg2);

    /// <summary>
    /// Two uints, the same shape as BeginHybridCalFull2.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_BeginHybridCalFull4FromFull2")]
    public static extern int BeginHybridCalFull4FromFull2(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// Two uints by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_CollectHybridCalThruStandardData")]
    public static extern int CollectHybridCalThruStandardData(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// The count arrives as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkersCount")]
    public static extern int GetMarkersCount(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// A uint and a double by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerFrequency")]
    public static extern int SetMarkerFrequency(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// The uint is an input, and the double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerFrequency")]
    public static extern int GetMarkerFrequency(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// Two uints and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerPosition")]
    public static extern int SetMarkerPosition(uint jarg1, string jarg2, uint jarg3, uint jarg4, double jarg5);

    /// <summary>
    /// One uint goes in, then a uint and a double come back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerPosition")]
    public static extern int GetMarkerPosition(uint jarg1, string jarg2, uint jarg3, out uint jarg4, out double jarg5);

    /// <summary>
    /// A uint, two doubles and a uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearch")]
    public static extern int SetMarkerSearch(uint jarg1, string jarg2, uint jarg3, double jarg4, double jarg5, uint jarg6);

    /// <summary>
    /// The first uint is an input. The outs follow the setter's order.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearch")]
    public static extern int GetMarkerSearch(uint jarg1, string jarg2, uint jarg3, out double jarg4, out double jarg5, out uint jarg6);

    /// <summary>
    /// The uint is an input, and one double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerValue")]
    public static extern int GetMarkerValue(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// Two doubles come back for one input uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerUpLowValue")]
    public static extern int GetMarkerUpLowValue(uint jarg1, string jarg2, uint jarg3, out double jarg4, out double jarg5);

    /// <summary>
    /// A ushort state after the uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerState")]
    public static extern int SetMarkerState(uint jarg1, string jarg2, uint jarg3, ushort jarg4);

    /// <summary>
    /// The ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerState")]
    public static extern int GetMarkerState(uint jarg1, string jarg2, uint jarg3, out ushort jarg4);

    /// <summary>
    /// A ushort then an sbyte[] with no length argument. The buffer is pinned, so allocate it large
    /// enough beforehand.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchBandwidthStatistics")]
    public static extern int GetMarkerSearchBandwidthStatistics(uint jarg1, string jarg2, uint jarg3, ushort jarg4, sbyte[] jarg5);

    /// <summary>
    /// Takes no marker uint, unlike the bandwidth setters that follow.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchBandwidthOnOff")]
    public static extern int SetMarkerSearchBandwidthOnOff(uint jarg1, string jarg2, ushort jarg3);

    /// <summary>
    /// A ushort comes back with no marker uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchBandwidthOnOff")]
    public static extern int GetMarkerSearchBandwidthOnOff(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// A uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchBandwidthDefinedValue")]
    public static extern int SetMarkerSearchBandwidthDefinedValue(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// The uint is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchBandwidthDefinedValue")]
    public static extern int GetMarkerSearchBandwidthDefinedValue(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// Two uints; the second can take a cast reference-type value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchBandwidthReferenceType")]
    public static extern int SetMarkerSearchBandwidthReferenceType(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// The reference type comes back as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchBandwidthReferenceType")]
    public static extern int GetMarkerSearchBandwidthReferenceType(uint jarg1, string jarg2, uint jarg3, out uint jarg4);

    /// <summary>
    /// A uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchBandwidthReferenceValue")]
    public static extern int SetMarkerSearchBandwidthReferenceValue(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// The uint is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchBandwidthReferenceValue")]
    public static extern int GetMarkerSearchBandwidthReferenceValue(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// Two uints; the start-position getters return int, so cast before passing one.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchBandwidthStartPosition")]
    public static extern int SetMarkerSearchBandwidthStartPosition(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// The position comes back as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchBandwidthStartPosition")]
    public static extern int GetMarkerSearchBandwidthStartPosition(uint jarg1, string jarg2, uint jarg3, out uint jarg4);

    /// <summary>
    /// A uint and a ushort.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchBandwidthShapeFactorOnOff")]
    public static extern int SetMarkerSearchBandwidthShapeFactorOnOff(uint jarg1, string jarg2, uint jarg3, ushort jarg4);

    /// <summary>
    /// The uint is an input, and a ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchBandwidthShapeFactorOnOff")]
    public static extern int GetMarkerSearchBandwidthShapeFactorOnOff(uint jarg1, string jarg2, uint jarg3, out ushort jarg4);

    /// <summary>
    /// A uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchBandwidthShapeFactorHigh")]
    public static extern int SetMarkerSearchBandwidthShapeFactorHigh(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// The uint is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchBandwidthShapeFactorHigh")]
    public static extern int GetMarkerSearchBandwidthShapeFactorHigh(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// A uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchBandwidthShapeFactorLow")]
    public static extern int SetMarkerSearchBandwidthShapeFactorLow(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// The uint is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchBandwidthShapeFactorLow")]
    public static extern int GetMarkerSearchBandwidthShapeFactorLow(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// Mirrors the bandwidth statistics call: a ushort and an sbyte[] with no length argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchNotchStatistics")]
    public static extern int GetMarkerSearchNotchStatistics(uint jarg1, string jarg2, uint jarg3, ushort jarg4, sbyte[] jarg5);

    /// <summary>
    /// Takes no marker uint, like the bandwidth on/off setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchNotchOnOff")]
    public static extern int SetMarkerSearchNotchOnOff(uint jarg1, string jarg2, ushort jarg3);

    /// <summary>
    /// A ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchNotchOnOff")]
    public static extern int GetMarkerSearchNotchOnOff(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// A uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchNotchDefinedValue")]
    public static extern int SetMarkerSearchNotchDefinedValue(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// The uint is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchNotchDefinedValue")]
    public static extern int GetMarkerSearchNotchDefinedValue(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// Two uints by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchNotchReferenceType")]
    public static extern int SetMarkerSearchNotchReferenceType(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// The type comes back as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchNotchReferenceType")]
    public static extern int GetMarkerSearchNotchReferenceType(uint jarg1, string jarg2, uint jarg3, out uint jarg4);

    /// <summary>
    /// A uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchNotchReferenceValue")]
    public static extern int SetMarkerSearchNotchReferenceValue(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// The uint is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchNotchReferenceValue")]
    public static extern int GetMarkerSearchNotchReferenceValue(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// Two uints by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchNotchStartPosition")]
    public static extern int SetMarkerSearchNotchStartPosition(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// The position comes back as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchNotchStartPosition")]
    public static extern int GetMarkerSearchNotchStartPosition(uint jarg1, string jarg2, uint jarg3, out uint jarg4);

    /// <summary>
    /// A uint and a ushort.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchNotchShapeFactorOnOff")]
    public static extern int SetMarkerSearchNotchShapeFactorOnOff(uint jarg1, string jarg2, uint jarg3, ushort jarg4);

    /// <summary>
    /// The uint is an input, and a ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchNotchShapeFactorOnOff")]
    public static extern int GetMarkerSearchNotchShapeFactorOnOff(uint jarg1, string jarg2, uint jarg3, out ushort jarg4);

    /// <summary>
    /// A uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchNotchShapeFactorHigh")]
    public static extern int SetMarkerSearchNotchShapeFactorHigh(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// The uint is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchNotchShapeFactorHigh")]
    public static extern int GetMarkerSearchNotchShapeFactorHigh(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// A uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetMarkerSearchNotchShapeFactorLow")]
    public static extern int SetMarkerSearchNotchShapeFactorLow(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// The uint is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetMarkerSearchNotchShapeFactorLow")]
    public static extern int GetMarkerSearchNotchShapeFactorLow(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// Two uints by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetAssignedBandedMarkerSearchRange")]
    public static extern int SetAssignedBandedMarkerSearchRange(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// The uint is an input, and a uint comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetAssignedBandedMarkerSearchRange")]
    public static extern int GetAssignedBandedMarkerSearchRange(uint jarg1, string jarg2, uint jarg3, out uint jarg4);

    /// <summary>
    /// Two uints then a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetBandedMarkerSearchRangeStart")]
    public static extern int SetBandedMarkerSearchRangeStart(uint jarg1, string jarg2, uint jarg3, uint jarg4, double jarg5);

    /// <summary>
    /// Both uints are inputs; a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetBandedMarkerSearchRangeStart")]
    public static extern int GetBandedMarkerSearchRangeStart(uint jarg1, string jarg2, uint jarg3, uint jarg4, out double jarg5);

    /// <summary>
    /// Same shape as the start setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetBandedMarkerSearchRangeStop")]
    public static extern int SetBandedMarkerSearchRangeStop(uint jarg1, string jarg2, uint jarg3, uint jarg4, double jarg5);

    /// <summary>
    /// Both uints are inputs; a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetBandedMarkerSearchRangeStop")]
    public static extern int GetBandedMarkerSearchRangeStop(uint jarg1, string jarg2, uint jarg3, uint jarg4, out double jarg5);

    /// <summary>
    /// A single uint; the time-domain type getters return int, so cast before passing one.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetTimeDomainType")]
    public static extern int SetTimeDomainType(uint jarg1, string jarg2, uint jarg3);

    /// <summary>
    /// The type comes back as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainType")]
    public static extern int GetTimeDomainType(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// A single uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetTimeDomainResponse")]
    public static extern int SetTimeDomainResponse(uint jarg1, string jarg2, uint jarg3);

    /// <summary>
    /// The response comes back as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainResponse")]
    public static extern int GetTimeDomainResponse(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// A single uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetTimeDomainTrip")]
    public static extern int SetTimeDomainTrip(uint jarg1, string jarg2, uint jarg3);

    /// <summary>
    /// The trip comes back as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainTrip")]
    public static extern int GetTimeDomainTrip(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// A single uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetTimeDomainUnit")]
    public static extern int SetTimeDomainUnit(uint jarg1, string jarg2, uint jarg3);

    /// <summary>
    /// The unit comes back as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainUnit")]
    public static extern int GetTimeDomainUnit(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// Two doubles by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetTimeDomainRangeStartStop")]
    public static extern int SetTimeDomainRangeStartStop(uint jarg1, string jarg2, double jarg3, double jarg4);

    /// <summary>
    /// Two doubles come back in the setter's order.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainRangeStartStop")]
    public static extern int GetTimeDomainRangeStartStop(uint jarg1, string jarg2, out double jarg3, out double jarg4);

    /// <summary>
    /// Two doubles. The same numbers mean different things here than in the start-stop call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetTimeDomainRangeCenterSpan")]
    public static extern int SetTimeDomainRangeCenterSpan(uint jarg1, string jarg2, double jarg3, double jarg4);

    /// <summary>
    /// Two doubles come back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainRangeCenterSpan")]
    public static extern int GetTimeDomainRangeCenterSpan(uint jarg1, string jarg2, out double jarg3, out double jarg4);

    /// <summary>
    /// A uint, a double and a uint. The getter below writes four values, one more double than this
    /// takes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetTimeDomainRangeDCTerm")]
    public static extern int SetTimeDomainRangeDCTerm(uint jarg1, string jarg2, uint jarg3, double jarg4, uint jarg5);

    /// <summary>
    /// Four outs: uint, double, uint, double. The first three follow the setter's order, and the
    /// last double has no counterpart in the setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainRangeDCTerm")]
    public static extern int GetTimeDomainRangeDCTerm(uint jarg1, string jarg2, out uint jarg3, out double jarg4, out uint jarg5, out double jarg6);

    /// <summary>
    /// A uint and two doubles. The getter below returns only one double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetTimeDomainRangeProperties")]
    public static extern int SetTimeDomainRangeProperties(uint jarg1, string jarg2, uint jarg3, double jarg4, double jarg5);

    /// <summary>
    /// A uint and a single double come back, so the setter's second double cannot be read here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainRangeProperties")]
    public static extern int GetTimeDomainRangeProperties(uint jarg1, string jarg2, out uint jarg3, out double jarg4);

    /// <summary>
    /// Two doubles by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetTimeDomainGateStartStop")]
    public static extern int SetTimeDomainGateStartStop(uint jarg1, string jarg2, double jarg3, double jarg4);

    /// <summary>
    /// Two doubles come back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainGateStartStop")]
    public static extern int GetTimeDomainGateStartStop(uint jarg1, string jarg2, out double jarg3, out double jarg4);

    /// <summary>
    /// Two doubles by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetTimeDomainGateCenterSpan")]
    public static extern int SetTimeDomainGateCenterSpan(uint jarg1, string jarg2, double jarg3, double jarg4);

    /// <summary>
    /// Two doubles come back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainGateCenterSpan")]
    public static extern int GetTimeDomainGateCenterSpan(uint jarg1, string jarg2, out double jarg3, out double jarg4);

    /// <summary>
    /// A uint, a ushort, a uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetTimeDomainGateProperties")]
    public static extern int SetTimeDomainGateProperties(uint jarg1, string jarg2, uint jarg3, ushort jarg4, uint jarg5, double jarg6);

    /// <summary>
    /// Four outs in the setter's order.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainGateProperties")]
    public static extern int GetTimeDomainGateProperties(uint jarg1, string jarg2, out uint jarg3, out ushort jarg4, out uint jarg5, out double jarg6);

    /// <summary>
    /// The double[] is pinned and filled in place. An int goes in before it and an out int follows.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainDistanceValues")]
    public static extern int GetTimeDomainDistanceValues(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg4, out int jarg5);

    /// <summary>
    /// The same arrangement as the distance call, but with a float[].
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetTimeDomainGateValues")]
    public static extern int GetTimeDomainGateValues(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] float[] jarg4, out int jarg5);

    /// <summary>
    /// A ushort by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetLimitTestingOnOff")]
    public static extern int SetLimitTestingOnOff(uint jarg1, string jarg2, ushort jarg3);

    /// <summary>
    /// A ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLimitTestingOnOff")]
    public static extern int GetLimitTestingOnOff(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// Takes no string, only the session and a ushort.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetLimitTestResultSign")]
    public static extern int SetLimitTestResultSign(uint jarg1, ushort jarg2);

    /// <summary>
    /// A ushort comes back with no string argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLimitTestResultSign")]
    public static extern int GetLimitTestResultSign(uint jarg1, out ushort jarg2);

    /// <summary>
    /// Takes only the session and a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ClearAllLimits")]
    public static extern int ClearAllLimits(uint jarg1, string jarg2);

    /// <summary>
    /// The count arrives as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLimitsCount")]
    public static extern int GetLimitsCount(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// Two doubles, three floats and a uint, all by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_AddLimit")]
    public static extern int AddLimit(uint jarg1, string jarg2, double jarg3, double jarg4, float jarg5, float jarg6, float jarg7, uint jarg8);

    /// <summary>
    /// The same values as AddLimit, after an extra leading uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetLimit")]
    public static extern int SetLimit(uint jarg1, string jarg2, uint jarg3, double jarg4, double jarg5, float jarg6, float jarg7, float jarg8, uint jarg9);

    /// <summary>
    /// The uint is an input. The outs follow the setter's order.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLimit")]
    public static extern int GetLimit(uint jarg1, string jarg2, uint jarg3, out double jarg4, out double jarg5, out float jarg6, out float jarg7, out float jarg8, out uint jarg9);

    /// <summary>
    /// Two doubles come back for one input uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLimitActual")]
    public static extern int GetLimitActual(uint jarg1, string jarg2, uint jarg3, out double jarg4, out double jarg5);

    /// <summary>
    /// Two uints; the limit-type getters return int, so cast before passing one.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetLimitType")]
    public static extern int SetLimitType(uint jarg1, string jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// The type comes back as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLimitType")]
    public static extern int GetLimitType(uint jarg1, string jarg2, uint jarg3, out uint jarg4);

    /// <summary>
    /// A single uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_DeleteLimitSegmentAt")]
    public static extern int DeleteLimitSegmentAt(uint jarg1, string jarg2, uint jarg3);

    /// <summary>
    /// A ushort comes back, and no index is taken.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IsLimitTestPass")]
    public static extern int IsLimitTestPass(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// An int[] and a float[], each with an int before it and an out int after it, both pinned and
    /// filled in place.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLowerLimitBuffer")]
    public static extern int GetLowerLimitBuffer(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] int[] jarg4, out int jarg5, int jarg6, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] float[] jarg7, out int jarg8);

    /// <summary>
    /// The same arrangement as the lower buffer call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetUpperLimitBuffer")]
    public static extern int GetUpperLimitBuffer(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] int[] jarg4, out int jarg5, int jarg6, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] float[] jarg7, out int jarg8);

    /// <summary>
    /// One double[] with an int before it and an out int after it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLowerLimitFailPointsBuffer")]
    public static extern int GetLowerLimitFailPointsBuffer(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg4, out int jarg5);

    /// <summary>
    /// The same arrangement as the lower fail-points call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetUpperLimitFailPointsBuffer")]
    public static extern int GetUpperLimitFailPointsBuffer(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg4, out int jarg5);

    /// <summary>
    /// An int[] and a float[], as in GetLowerLimitBuffer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLowerTraceLowerLimitBuffer")]
    public static extern int GetLowerTraceLowerLimitBuffer(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] int[] jarg4, out int jarg5, int jarg6, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] float[] jarg7, out int jarg8);

    /// <summary>
    /// The same arrangement again.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLowerTraceUpperLimitBuffer")]
    public static extern int GetLowerTraceUpperLimitBuffer(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] int[] jarg4, out int jarg5, int jarg6, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] float[] jarg7, out int jarg8);

    /// <summary>
    /// A single double[] buffer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLowerTraceLowerLimitFailPointsBuffer")]
    public static extern int GetLowerTraceLowerLimitFailPointsBuffer(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg4, out int jarg5);

    /// <summary>
    /// A single double[] buffer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLowerTraceUpperLimitFailPointsBuffer")]
    public static extern int GetLowerTraceUpperLimitFailPointsBuffer(uint jarg1, string jarg2, int jarg3, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg4, out int jarg5);

    /// <summary>
    /// A ushort by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetLimitLinesOnOff")]
    public static extern int SetLimitLinesOnOff(uint jarg1, string jarg2, ushort jarg3);

    /// <summary>
    /// A ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetLimitLinesOnOff")]
    public static extern int GetLimitLinesOnOff(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// A ushort by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetRippleLimitTestingOnOff")]
    public static extern int SetRippleLimitTestingOnOff(uint jarg1, string jarg2, ushort jarg3);

    /// <summary>
    /// A ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitTestingOnOff")]
    public static extern int GetRippleLimitTestingOnOff(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// Takes no string, like SetLimitTestResultSign.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetRippleLimitTestResultSign")]
    public static extern int SetRippleLimitTestResultSign(uint jarg1, ushort jarg2);

    /// <summary>
    /// A ushort comes back with no string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitTestResultSign")]
    public static extern int GetRippleLimitTestResultSign(uint jarg1, out ushort jarg2);

    /// <summary>
    /// Takes only the session and a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_AddDefaultRippleLimitSegment")]
    public static extern int AddDefaultRippleLimitSegment(uint jarg1, string jarg2);

    /// <summary>
    /// The count arrives as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitsCount")]
    public static extern int GetRippleLimitsCount(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// Takes no index, unlike DeleteRippleLimitSegmentAt below.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_DeleteRippleLimitSegment")]
    public static extern int DeleteRippleLimitSegment(uint jarg1, string jarg2);

    /// <summary>
    /// Takes only the session and a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ClearAllRippleLimits")]
    public static extern int ClearAllRippleLimits(uint jarg1, string jarg2);

    /// <summary>
    /// Two doubles and a float.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_AddRippleLimitSegment")]
    public static extern int AddRippleLimitSegment(uint jarg1, string jarg2, double jarg3, double jarg4, float jarg5);

    /// <summary>
    /// A uint, then the same double, double and float as the add call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetRippleLimitValues")]
    public static extern int SetRippleLimitValues(uint jarg1, string jarg2, uint jarg3, double jarg4, double jarg5, float jarg6);

    /// <summary>
    /// The uint is an input. The outs follow the setter's order.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitValues")]
    public static extern int GetRippleLimitValues(uint jarg1, string jarg2, uint jarg3, out double jarg4, out double jarg5, out float jarg6);

    /// <summary>
    /// A single uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_DeleteRippleLimitSegmentAt")]
    public static extern int DeleteRippleLimitSegmentAt(uint jarg1, string jarg2, uint jarg3);

    /// <summary>
    /// Takes a uint, unlike IsLimitTestPass; a ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IsRippleLimitTestPass")]
    public static extern int IsRippleLimitTestPass(uint jarg1, string jarg2, uint jarg3, out ushort jarg4);

    /// <summary>
    /// A uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetRippleLimitX1Val")]
    public static extern int SetRippleLimitX1Val(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// The uint is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitX1Val")]
    public static extern int GetRippleLimitX1Val(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// A uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetRippleLimitX2Val")]
    public static extern int SetRippleLimitX2Val(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// The uint is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitX2Val")]
    public static extern int GetRippleLimitX2Val(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// A uint and a float.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetRippleLimitRippleVal")]
    public static extern int SetRippleLimitRippleVal(uint jarg1, string jarg2, uint jarg3, float jarg4);

    /// <summary>
    /// The uint is an input, and a float comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitRippleVal")]
    public static extern int GetRippleLimitRippleVal(uint jarg1, string jarg2, uint jarg3, out float jarg4);

    /// <summary>
    /// Two floats come back for one input uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitUpperLowerValues")]
    public static extern int GetRippleLimitUpperLowerValues(uint jarg1, string jarg2, uint jarg3, out float jarg4, out float jarg5);

    /// <summary>
    /// Here each double[] comes before its uint and out uint, the reverse of the other fetch calls,
    /// and the counts are uint rather than int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitFailPointsBuffer")]
    public static extern int GetRippleLimitFailPointsBuffer(uint jarg1, string jarg2, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg3, uint jarg4, out uint jarg5, [global::System.Runtime.InteropServices.Out] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] double[] jarg6, uint jarg7, out uint jarg8);

    /// <summary>
    /// A uint and a ushort.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetRippleLimitLineActive")]
    public static extern int SetRippleLimitLineActive(uint jarg1, string jarg2, uint jarg3, ushort jarg4);

    /// <summary>
    /// The uint is an input, and a ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitLineActive")]
    public static extern int GetRippleLimitLineActive(uint jarg1, string jarg2, uint jarg3, out ushort jarg4);

    /// <summary>
    /// A ushort by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetRippleLimitLinesOnOff")]
    public static extern int SetRippleLimitLinesOnOff(uint jarg1, string jarg2, ushort jarg3);

    /// <summary>
    /// A ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitLinesOnOff")]
    public static extern int GetRippleLimitLinesOnOff(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// A single uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetRippleLimitRippleValueFormat")]
    public static extern int SetRippleLimitRippleValueFormat(uint jarg1, string jarg2, uint jarg3);

    /// <summary>
    /// The format comes back as uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitRippleValueFormat")]
    public static extern int GetRippleLimitRippleValueFormat(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// The uint is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetRippleLimitRippleMeasurementValue")]
    public static extern int GetRippleLimitRippleMeasurementValue(uint jarg1, string jarg2, uint jarg3, out double jarg4);

    /// <summary>
    /// A uint and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetPowerControlDielectric")]
    public static extern int SetPowerControlDielectric(uint jarg1, string jarg2, uint jarg3, double jarg4);

    /// <summary>
    /// A uint and a double come back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetPowerControlDielectric")]
    public static extern int GetPowerControlDielectric(uint jarg1, string jarg2, out uint jarg3, out double jarg4);

    /// <summary>
    /// A ushort by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetHoldConditionRfForOnePort")]
    public static extern int SetHoldConditionRfForOnePort(uint jarg1, string jarg2, ushort jarg3);

    /// <summary>
    /// A ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetHoldConditionRfForOnePort")]
    public static extern int GetHoldConditionRfForOnePort(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// A ushort by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetHighFidelity")]
    public static extern int SetHighFidelity(uint jarg1, string jarg2, ushort jarg3);

    /// <summary>
    /// A ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetHighFidelity")]
    public static extern int GetHighFidelity(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// A ushort by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetImpedanceTransformationEnabled")]
    public static extern int SetImpedanceTransformationEnabled(uint jarg1, string jarg2, ushort jarg3);

    /// <summary>
    /// A ushort comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetImpedanceTransformationEnabled")]
    public static extern int GetImpedanceTransformationEnabled(uint jarg1, string jarg2, out ushort jarg3);

    /// <summary>
    /// Takes a 16-bit signed short; the impedance getters return int and need a cast to short.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetImpedanceTransformationType")]
    public static extern int SetImpedanceTransformationType(uint jarg1, string jarg2, short jarg3);

    /// <summary>
    /// A short comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetImpedanceTransformationType")]
    public static extern int GetImpedanceTransformationType(uint jarg1, string jarg2, out short jarg3);

    /// <summary>
    /// A short and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetImpedanceTransformationResistiveTerm")]
    public static extern int SetImpedanceTransformationResistiveTerm(uint jarg1, string jarg2, short jarg3, double jarg4);

    /// <summary>
    /// The short is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetImpedanceTransformationResistiveTerm")]
    public static extern int GetImpedanceTransformationResistiveTerm(uint jarg1, string jarg2, short jarg3, out double jarg4);

    /// <summary>
    /// A short and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetImpedanceTransformationReactiveTerm")]
    public static extern int SetImpedanceTransformationReactiveTerm(uint jarg1, string jarg2, short jarg3, double jarg4);

    /// <summary>
    /// The short is an input, and a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetImpedanceTransformationReactiveTerm")]
    public static extern int GetImpedanceTransformationReactiveTerm(uint jarg1, string jarg2, short jarg3, out double jarg4);

    /// <summary>
    /// Two shorts and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetImpedanceTransformationPortPairDifferentialModeResistiveTerm")]
    public static extern int SetImpedanceTransformationPortPairDifferentialModeResistiveTerm(uint jarg1, string jarg2, short jarg3, short jarg4, double jarg5);

    /// <summary>
    /// Both shorts are inputs; a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetImpedanceTransformationPortPairDifferentialModeResistiveTerm")]
    public static extern int GetImpedanceTransformationPortPairDifferentialModeResistiveTerm(uint jarg1, string jarg2, short jarg3, short jarg4, out double jarg5);

    /// <summary>
    /// Two shorts and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetImpedanceTransformationPortPairCommonModeResistiveTerm")]
    public static extern int SetImpedanceTransformationPortPairCommonModeResistiveTerm(uint jarg1, string jarg2, short jarg3, short jarg4, double jarg5);

    /// <summary>
    /// Both shorts are inputs; a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetImpedanceTransformationPortPairCommonModeResistiveTerm")]
    public static extern int GetImpedanceTransformationPortPairCommonModeResistiveTerm(uint jarg1, string jarg2, short jarg3, short jarg4, out double jarg5);

    /// <summary>
    /// Two shorts and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetImpedanceTransformationPortPairDifferentialModeReactiveTerm")]
    public static extern int SetImpedanceTransformationPortPairDifferentialModeReactiveTerm(uint jarg1, string jarg2, short jarg3, short jarg4, double jarg5);

    /// <summary>
    /// Both shorts are inputs; a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetImpedanceTransformationPortPairDifferentialModeReactiveTerm")]
    public static extern int GetImpedanceTransformationPortPairDifferentialModeReactiveTerm(uint jarg1, string jarg2, short jarg3, short jarg4, out double jarg5);

    /// <summary>
    /// Two shorts and a double.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SetImpedanceTransformationPortPairCommonModeReactiveTerm")]
    public static extern int SetImpedanceTransformationPortPairCommonModeReactiveTerm(uint jarg1, string jarg2, short jarg3, short jarg4, double jarg5);

    /// <summary>
    /// Both shorts are inputs; a double comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_GetImpedanceTransformationPortPairCommonModeReactiveTerm")]
    public static extern int GetImpedanceTransformationPortPairCommonModeReactiveTerm(uint jarg1, string jarg2, short jarg3, short jarg4, out double jarg5);

    /// <summary>
    /// Takes no string; a uint comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_M131GetConnectedDevices")]
    public static extern int M131GetConnectedDevices(uint jarg1, out uint jarg2);

    /// <summary>
    /// An sbyte[] with no length argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_M131GetConfigInfo")]
    public static extern int M131GetConfigInfo(uint jarg1, sbyte[] jarg2);

    /// <summary>
    /// A string by value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_M131SetConfigMaster")]
    public static extern int M131SetConfigMaster(uint jarg1, string jarg2);

    /// <summary>
    /// An sbyte[] with no length argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_M131GetConfigMaster")]
    public static extern int M131GetConfigMaster(uint jarg1, sbyte[] jarg2);

    /// <summary>
    /// A string and a uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_M131SetDefinePort")]
    public static extern int M131SetDefinePort(uint jarg1, string jarg2, uint jarg3);

    /// <summary>
    /// The string is an input, and a uint comes back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_M131GetDefinePort")]
    public static extern int M131GetDefinePort(uint jarg1, string jarg2, out uint jarg3);

    /// <summary>
    /// An sbyte[] with no length argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_M131DefinePortValidate")]
    public static extern int M131DefinePortValidate(uint jarg1, sbyte[] jarg2);

    /// <summary>
    /// This starts the warning and error base values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_WARN_BASE_get")]
    public static extern int IVIC_WARN_BASE_get();

    /// <summary>
    /// A warning base value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_CROSS_CLASS_WARN_BASE_get")]
    public static extern int IVIC_CROSS_CLASS_WARN_BASE_get();

    /// <summary>
    /// A warning base value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_CLASS_WARN_BASE_get")]
    public static extern int IVIC_CLASS_WARN_BASE_get();

    /// <summary>
    /// The last warning base value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_SPECIFIC_WARN_BASE_get")]
    public static extern int IVIC_SPECIFIC_WARN_BASE_get();

    /// <summary>
    /// This starts the error base values.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_ERROR_BASE_get")]
    public static extern int IVIC_ERROR_BASE_get();

    /// <summary>
    /// An error base value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_CROSS_CLASS_ERROR_BASE_get")]
    public static extern int IVIC_CROSS_CLASS_ERROR_BASE_get();

    /// <summary>
    /// An error base value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_CLASS_ERROR_BASE_get")]
    public static extern int IVIC_CLASS_ERROR_BASE_get();

    /// <summary>
    /// An error base value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_SPECIFIC_ERROR_BASE_get")]
    public static extern int IVIC_SPECIFIC_ERROR_BASE_get();

    /// <summary>
    /// An error base value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_LXISYNC_ERROR_BASE_get")]
    public static extern int IVIC_LXISYNC_ERROR_BASE_get();

    /// <summary>
    /// This starts the error codes. The calls above return int, so a result compares with these
    /// directly without a cast.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_ERROR_INVALID_ATTRIBUTE_get")]
    public static extern int IVIC_ERROR_INVALID_ATTRIBUTE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_ERROR_TYPES_DO_NOT_MATCH_get")]
    public static extern int IVIC_ERROR_TYPES_DO_NOT_MATCH_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_ERROR_IVI_ATTR_NOT_WRITABLE_get")]
    public static extern int IVIC_ERROR_IVI_ATTR_NOT_WRITABLE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_ERROR_IVI_ATTR_NOT_READABLE_get")]
    public static extern int IVIC_ERROR_IVI_ATTR_NOT_READABLE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_IVIC_ERROR_INVALID_SESSION_HANDLE_get")]
    public static extern int IVIC_ERROR_INVALID_SESSION_HANDLE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_CANNOT_RECOVER_get")]
    public static extern int ERROR_CANNOT_RECOVER_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_INSTRUMENT_STATUS_get")]
    public static extern int ERROR_INSTRUMENT_STATUS_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_CANNOT_OPEN_FILE_get")]
    public static extern int ERROR_CANNOT_OPEN_FILE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_READING_FILE_get")]
    public static extern int ERROR_READING_FILE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_WRITING_FILE_get")]
    public static extern int ERROR_WRITING_FILE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_INVALID_PATHNAME_get")]
    public static extern int ERROR_INVALID_PATHNAME_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_INVALID_VALUE_get")]
    public static extern int ERROR_INVALID_VALUE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_FUNCTION_NOT_SUPPORTED_get")]
    public static extern int ERROR_FUNCTION_NOT_SUPPORTED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_ATTRIBUTE_NOT_SUPPORTED_get")]
    public static extern int ERROR_ATTRIBUTE_NOT_SUPPORTED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_VALUE_NOT_SUPPORTED_get")]
    public static extern int ERROR_VALUE_NOT_SUPPORTED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_NOT_INITIALIZED_get")]
    public static extern int ERROR_NOT_INITIALIZED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_UNKNOWN_CHANNEL_NAME_get")]
    public static extern int ERROR_UNKNOWN_CHANNEL_NAME_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_TOO_MANY_OPEN_FILES_get")]
    public static extern int ERROR_TOO_MANY_OPEN_FILES_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_CHANNEL_NAME_REQUIRED_get")]
    public static extern int ERROR_CHANNEL_NAME_REQUIRED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_MEASUREMENT_NAME_REQUIRED_get")]
    public static extern int ERROR_MEASUREMENT_NAME_REQUIRED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_MISSING_OPTION_NAME_get")]
    public static extern int ERROR_MISSING_OPTION_NAME_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_MISSING_OPTION_VALUE_get")]
    public static extern int ERROR_MISSING_OPTION_VALUE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_BAD_OPTION_NAME_get")]
    public static extern int ERROR_BAD_OPTION_NAME_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_BAD_OPTION_VALUE_get")]
    public static extern int ERROR_BAD_OPTION_VALUE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_OUT_OF_MEMORY_get")]
    public static extern int ERROR_OUT_OF_MEMORY_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_OPERATION_PENDING_get")]
    public static extern int ERROR_OPERATION_PENDING_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_NULL_POINTER_get")]
    public static extern int ERROR_NULL_POINTER_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_UNEXPECTED_RESPONSE_get")]
    public static extern int ERROR_UNEXPECTED_RESPONSE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_FILE_NOT_FOUND_get")]
    public static extern int ERROR_FILE_NOT_FOUND_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_INVALID_FILE_FORMAT_get")]
    public static extern int ERROR_INVALID_FILE_FORMAT_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_STATUS_NOT_AVAILABLE_get")]
    public static extern int ERROR_STATUS_NOT_AVAILABLE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_ID_QUERY_FAILED_get")]
    public static extern int ERROR_ID_QUERY_FAILED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_RESET_FAILED_get")]
    public static extern int ERROR_RESET_FAILED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_RESOURCE_UNKNOWN_get")]
    public static extern int ERROR_RESOURCE_UNKNOWN_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_ALREADY_INITIALIZED_get")]
    public static extern int ERROR_ALREADY_INITIALIZED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_CANNOT_CHANGE_SIMULATION_STATE_get")]
    public static extern int ERROR_CANNOT_CHANGE_SIMULATION_STATE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR_get")]
    public static extern int ERROR_INVALID_NUMBER_OF_LEVELS_IN_SELECTOR_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_INVALID_RANGE_IN_SELECTOR_get")]
    public static extern int ERROR_INVALID_RANGE_IN_SELECTOR_get();

    /// <summary>
    /// This name's spelling is part of its EntryPoint and must stay as written.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_UNKOWN_NAME_IN_SELECTOR_get")]
    public static extern int ERROR_UNKOWN_NAME_IN_SELECTOR_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_BADLY_FORMED_SELECTOR_get")]
    public static extern int ERROR_BADLY_FORMED_SELECTOR_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_UNKNOWN_PHYSICAL_IDENTIFIER_get")]
    public static extern int ERROR_UNKNOWN_PHYSICAL_IDENTIFIER_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_SESSION_NOT_FOUND_get")]
    public static extern int ERROR_SESSION_NOT_FOUND_get();

    /// <summary>
    /// The success code. Compare results with this rather than with a literal zero.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_SUCCESS_get")]
    public static extern int SUCCESS_get();

    /// <summary>
    /// This starts five warning codes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_WARN_NSUP_ID_QUERY_get")]
    public static extern int WARN_NSUP_ID_QUERY_get();

    /// <summary>
    /// A warning code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_WARN_NSUP_RESET_get")]
    public static extern int WARN_NSUP_RESET_get();

    /// <summary>
    /// A warning code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_WARN_NSUP_SELF_TEST_get")]
    public static extern int WARN_NSUP_SELF_TEST_get();

    /// <summary>
    /// A warning code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_WARN_NSUP_ERROR_QUERY_get")]
    public static extern int WARN_NSUP_ERROR_QUERY_get();

    /// <summary>
    /// The last warning code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_WARN_NSUP_REV_QUERY_get")]
    public static extern int WARN_NSUP_REV_QUERY_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_PERSONALITY_NOT_ACTIVE_get")]
    public static extern int ERROR_PERSONALITY_NOT_ACTIVE_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_PERSONALITY_NOT_INSTALLED_get")]
    public static extern int ERROR_PERSONALITY_NOT_INSTALLED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_PERSONALITY_NOT_LICENSED_get")]
    public static extern int ERROR_PERSONALITY_NOT_LICENSED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_IO_GENERAL_get")]
    public static extern int ERROR_IO_GENERAL_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_IO_TIMEOUT_get")]
    public static extern int ERROR_IO_TIMEOUT_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_MODEL_NOT_SUPPORTED_get")]
    public static extern int ERROR_MODEL_NOT_SUPPORTED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_WRAPPED_DRIVER_ERROR_get")]
    public static extern int ERROR_WRAPPED_DRIVER_ERROR_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_MAX_TIME_EXCEEDED_get")]
    public static extern int ERROR_MAX_TIME_EXCEEDED_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_ANY_STRING_get")]
    public static extern int ERROR_ANY_STRING_get();

    /// <summary>
    /// An error code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_ERROR_INTERNAL_get")]
    public static extern int ERROR_INTERNAL_get();

    /// <summary>
    /// The returned native char pointer is copied into a new managed string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_STRING_DRIVER_DESCRIPTION_get")]
    public static extern string STRING_DRIVER_DESCRIPTION_get();

    /// <summary>
    /// The string-returning counterpart of ATTR_SPECIFIC_DRIVER_PREFIX_get.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_STRING_DRIVER_PREFIX_get")]
    public static extern string STRING_DRIVER_PREFIX_get();

    /// <summary>
    /// The string-returning counterpart of ATTR_SPECIFIC_DRIVER_VENDOR_get.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_STRING_DRIVER_VENDOR_get")]
    public static extern string STRING_DRIVER_VENDOR_get();

    /// <summary>
    /// The string-returning counterpart of ATTR_SPECIFIC_DRIVER_REVISION_get.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_STRING_DRIVER_REVISION_get")]
    public static extern string STRING_DRIVER_REVISION_get();

    /// <summary>
    /// An int, distinct from the ATTR major-version getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_INT32_DRIVER_CLASS_SPEC_MAJOR_VERSION_get")]
    public static extern int INT32_DRIVER_CLASS_SPEC_MAJOR_VERSION_get();

    /// <summary>
    /// An int, distinct from the ATTR minor-version getter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_INT32_DRIVER_CLASS_SPEC_MINOR_VERSION_get")]
    public static extern int INT32_DRIVER_CLASS_SPEC_MINOR_VERSION_get();

    /// <summary>
    /// The string-returning counterpart of ATTR_SUPPORTED_INSTRUMENT_MODELS_get.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("CALRAVIO_IVI_CSHARP", EntryPoint="CSharp_STRING_SUPPORTED_INSTRUMENT_MODELS_get")]
    public static extern string STRING_SUPPORTED_INSTRUMENT_MODELS_get();
}

}
