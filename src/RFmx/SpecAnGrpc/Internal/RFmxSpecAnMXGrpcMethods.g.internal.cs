/*
 * Forwards Spectrum Analyzer configuration calls for CHP detectors, harmonics, and SEM carriers
 * and offsets to a remote RFmx service over gRPC. Every method takes the same path: it builds a
 * request message, stamps it with the session handle and the caller's selector string, copies the
 * parameters in, gets the NiRFmxSpecAn client from the session's connection, makes one blocking
 * call and returns the reply's Status. The class keeps no state between calls. All shared state
 * lives in the sessionInfo argument, which must already hold a usable Session and GrpcConnection.
 * Scalar methods fill fields in an object initializer, while the Array variants fill repeated
 * fields afterwards and cast integer arrays element by element to generated enum types.
 */
using NationalInstruments.Grpc.NiRFmxSpecAn;
using System;

namespace NationalInstruments.RFmx.SpecAnGrpc.Internal
{
#pragma warning disable CS1591
    /// <summary>
    /// Grpc methods for RFmxSpecAnMX
    /// </summary>
    internal static partial class RFmxSpecAnMXGrpcMethods
    {
        /// <summary>
        /// Sends the CHP detector type and point count for the given selector. detectorType is
        /// written to a Raw field, so the integer is sent as given, with no enum mapping or range
        /// check on this side.
        /// </summary>
        internal static int CHPCfgDetector(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int detectorType, int detectorPoints)
        {
            // Instrument carries the session handle that ties this request to the caller's RFmx
            // session on the server. The selector string is copied unchanged and is not parsed
            // here.
            var request = new CHPCfgDetectorRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                DetectorTypeRaw = detectorType,
                DetectorPoints = detectorPoints,
            };
            // Blocks until the server replies. In a generated gRPC client, a failed call surfaces
            // as an exception from this line rather than as a Status value, so nothing after it
            // runs.
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().CHPCfgDetector(request);
            // Status is the result code from the reply. It is returned unchanged without
            // inspection, so the caller decides how to treat it. Every method below ends the same
            // way.
            return result.Status;
        }

        /// <summary>
        /// Sends the automatic harmonics setup flag. The int is written straight to the Raw field,
        /// so any integer reaches the server without filtering.
        /// </summary>
        internal static int HarmCfgAutoHarmonics(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int autoHarmonicsSetupEnabled)
        {
            var request = new HarmCfgAutoHarmonicsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AutoHarmonicsSetupEnabledRaw = autoHarmonicsSetupEnabled,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().HarmCfgAutoHarmonics(request);
            return result.Status;
        }

        /// <summary>
        /// Has the same shape as SEMCfgAveraging but targets harmonics. The enabled flag and the
        /// type go through Raw fields, while the count is copied as a plain integer.
        /// </summary>
        internal static int HarmCfgAveraging(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            var request = new HarmCfgAveragingRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AveragingEnabledRaw = averagingEnabled,
                AveragingCount = averagingCount,
                AveragingTypeRaw = averagingType,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().HarmCfgAveraging(request);
            return result.Status;
        }

        /// <summary>
        /// Sets the fundamental's measurement interval. The double is copied with no unit
        /// conversion or range check.
        /// </summary>
        internal static int HarmCfgFundamentalMeasurementInterval(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double measurementInterval)
        {
            var request = new HarmCfgFundamentalMeasurementIntervalRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                MeasurementInterval = measurementInterval,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().HarmCfgFundamentalMeasurementInterval(request);
            return result.Status;
        }

        /// <summary>
        /// Sends RBW, filter type and RRC alpha together in one request. rrcAlpha is included
        /// whatever rbwFilterType holds, and the filter type goes to a Raw field.
        /// </summary>
        internal static int HarmCfgFundamentalRBW(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double rbw, int rbwFilterType, double rrcAlpha)
        {
            var request = new HarmCfgFundamentalRBWRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Rbw = rbw,
                RbwFilterTypeRaw = rbwFilterType,
                RrcAlpha = rrcAlpha,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().HarmCfgFundamentalRBW(request);
            return result.Status;
        }

        /// <summary>
        /// Configures several harmonics in a single RPC from four arrays. Each array is copied in
        /// order into its own repeated field. Their lengths are not compared here, so any pairing
        /// by index is left to the server.
        /// </summary>
        internal static int HarmCfgHarmonicArray(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] harmonicOrder, double[] harmonicBandwidth, int[] harmonicEnabled, double[] harmonicMeasurementInterval)
        {
            // Repeated fields on generated protobuf messages have no setter, so only the scalar
            // fields appear in the initializer. The arrays are appended after construction.
            var request = new HarmCfgHarmonicArrayRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };
            // Add with an array appends every element in order. An empty array leaves the field
            // empty. A null array makes Add throw before any RPC is sent.
            request.HarmonicOrder.Add(harmonicOrder);
            request.HarmonicBandwidth.Add(harmonicBandwidth);
            // Array.ConvertAll builds a new array by casting each int to HarmHarmonicEnabled. A
            // null harmonicEnabled throws ArgumentNullException here. A C# enum cast never fails,
            // so an int with no named member is still sent with its numeric value. For example,
            // {1, 0} becomes two entries whose underlying values are 1 and 0.
            request.HarmonicEnabled.Add(Array.ConvertAll(harmonicEnabled, (value) => (NationalInstruments.Grpc.NiRFmxSpecAn.HarmHarmonicEnabled)value));
            request.HarmonicMeasurementInterval.Add(harmonicMeasurementInterval);
            // The request goes out only after all four repeated fields are filled, so the server
            // receives every harmonic in one message.
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().HarmCfgHarmonicArray(request);
            return result.Status;
        }

        /// <summary>
        /// Scalar counterpart of HarmCfgHarmonicArray. It sets single fields instead of repeated
        /// ones, and harmonicEnabled goes to a Raw field without a cast.
        /// </summary>
        internal static int HarmCfgHarmonic(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int harmonicOrder, double harmonicBandwidth, int harmonicEnabled, double harmonicMeasurementInterval)
        {
            var request = new HarmCfgHarmonicRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                HarmonicOrder = harmonicOrder,
                HarmonicBandwidth = harmonicBandwidth,
                HarmonicEnabledRaw = harmonicEnabled,
                HarmonicMeasurementInterval = harmonicMeasurementInterval,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().HarmCfgHarmonic(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the harmonic count as a plain integer. Zero or negative values pass through
        /// unchanged for the server to judge.
        /// </summary>
        internal static int HarmCfgNumberOfHarmonics(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfHarmonics)
        {
            var request = new HarmCfgNumberOfHarmonicsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                NumberOfHarmonics = numberOfHarmonics,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().HarmCfgNumberOfHarmonics(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the SEM averaging settings. averagingEnabled and averagingType are written to Raw
        /// fields, while averagingCount is copied as a plain integer.
        /// </summary>
        internal static int SEMCfgAveraging(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            var request = new SEMCfgAveragingRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AveragingEnabledRaw = averagingEnabled,
                AveragingCount = averagingCount,
                AveragingTypeRaw = averagingType,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgAveraging(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the carrier channel bandwidth for the carrier or carriers the selector addresses,
        /// as an unchecked double.
        /// </summary>
        internal static int SEMCfgCarrierChannelBandwidth(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double carrierChannelBandwidth)
        {
            var request = new SEMCfgCarrierChannelBandwidthRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                CarrierChannelBandwidth = carrierChannelBandwidth,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgCarrierChannelBandwidth(request);
            return result.Status;
        }

        /// <summary>
        /// carrierEnabled is an int flag written to its Raw field unchanged.
        /// </summary>
        internal static int SEMCfgCarrierEnabled(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int carrierEnabled)
        {
            var request = new SEMCfgCarrierEnabledRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                CarrierEnabledRaw = carrierEnabled,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgCarrierEnabled(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the carrier integration bandwidth as a double with no validation on this side.
        /// </summary>
        internal static int SEMCfgCarrierIntegrationBandwidth(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double integrationBandwidth)
        {
            var request = new SEMCfgCarrierIntegrationBandwidthRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                IntegrationBandwidth = integrationBandwidth,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgCarrierIntegrationBandwidth(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the carrier frequency as a double, copied as given.
        /// </summary>
        internal static int SEMCfgCarrierFrequency(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double carrierFrequency)
        {
            var request = new SEMCfgCarrierFrequencyRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                CarrierFrequency = carrierFrequency,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgCarrierFrequency(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the carrier RBW settings. rbw is included whatever rbwAuto holds, so the server
        /// decides which value applies. rbwAuto and rbwFilterType both go to Raw fields.
        /// </summary>
        internal static int SEMCfgCarrierRBWFilter(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            var request = new SEMCfgCarrierRBWFilterRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                RbwAutoRaw = rbwAuto,
                Rbw = rbw,
                RbwFilterTypeRaw = rbwFilterType,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgCarrierRBWFilter(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the RRC filter enable flag through a Raw field and the alpha as a double, in the
        /// same request.
        /// </summary>
        internal static int SEMCfgCarrierRRCFilter(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int rrcFilterEnabled, double rrcAlpha)
        {
            var request = new SEMCfgCarrierRRCFilterRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                RrcFilterEnabledRaw = rrcFilterEnabled,
                RrcAlpha = rrcAlpha,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgCarrierRRCFilter(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the FFT window through a Raw field and the padding as a double.
        /// </summary>
        internal static int SEMCfgFFT(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int fftWindow, double fftPadding)
        {
            var request = new SEMCfgFFTRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                FftWindowRaw = fftWindow,
                FftPadding = fftPadding,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgFFT(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the carrier count as a plain integer field. A negative value reaches the server
        /// unchanged.
        /// </summary>
        internal static int SEMCfgNumberOfCarriers(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfCarriers)
        {
            var request = new SEMCfgNumberOfCarriersRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                NumberOfCarriers = numberOfCarriers,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgNumberOfCarriers(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the offset count, handled like the carrier count above, for the offsets under the
        /// selector.
        /// </summary>
        internal static int SEMCfgNumberOfOffsets(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfOffsets)
        {
            var request = new SEMCfgNumberOfOffsetsRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                NumberOfOffsets = numberOfOffsets,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgNumberOfOffsets(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the absolute limits for several offsets in one RPC from three arrays. Only the
        /// mode array needs converting, because its field is enum-typed. The start and stop arrays
        /// are doubles and are appended directly.
        /// </summary>
        internal static int SEMCfgOffsetAbsoluteLimitArray(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] absoluteLimitMode, double[] absoluteLimitStart, double[] absoluteLimitStop)
        {
            var request = new SEMCfgOffsetAbsoluteLimitArrayRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };
            // Casts each mode int to SemOffsetAbsoluteLimitMode. For example, {0, 1, 1} yields
            // three entries with those underlying values, in the same order. A null array throws
            // here before the request is sent.
            request.AbsoluteLimitMode.Add(Array.ConvertAll(absoluteLimitMode, (value) => (NationalInstruments.Grpc.NiRFmxSpecAn.SemOffsetAbsoluteLimitMode)value));
            request.AbsoluteLimitStart.Add(absoluteLimitStart);
            request.AbsoluteLimitStop.Add(absoluteLimitStop);
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgOffsetAbsoluteLimitArray(request);
            return result.Status;
        }

        /// <summary>
        /// Scalar form of the array method above. The mode goes to a Raw field, and start and stop
        /// are plain doubles.
        /// </summary>
        internal static int SEMCfgOffsetAbsoluteLimit(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int absoluteLimitMode, double absoluteLimitStart, double absoluteLimitStop)
        {
            var request = new SEMCfgOffsetAbsoluteLimitRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AbsoluteLimitModeRaw = absoluteLimitMode,
                AbsoluteLimitStart = absoluteLimitStart,
                AbsoluteLimitStop = absoluteLimitStop,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgOffsetAbsoluteLimit(request);
            return result.Status;
        }

        /// <summary>
        /// Sends bandwidthIntegral as a plain int field rather than a Raw one, so the value is
        /// stored as an integer and never treated as an enum on this side.
        /// </summary>
        internal static int SEMCfgOffsetBandwidthIntegral(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int bandwidthIntegral)
        {
            var request = new SEMCfgOffsetBandwidthIntegralRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                BandwidthIntegral = bandwidthIntegral,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgOffsetBandwidthIntegral(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the frequency ranges for several offsets in one RPC from four arrays. The two
        /// double arrays are appended directly, while the enabled and sideband arrays are converted
        /// to their enum types first.
        /// </summary>
        internal static int SEMCfgOffsetFrequencyArray(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetEnabled, int[] offsetSideband)
        {
            var request = new SEMCfgOffsetFrequencyArrayRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };
            request.OffsetStartFrequency.Add(offsetStartFrequency);
            request.OffsetStopFrequency.Add(offsetStopFrequency);
            // Converts the enabled flags to SemOffsetEnabled. Out-of-range ints survive the cast
            // with their numeric value.
            request.OffsetEnabled.Add(Array.ConvertAll(offsetEnabled, (value) => (NationalInstruments.Grpc.NiRFmxSpecAn.SemOffsetEnabled)value));
            // Converts the sideband values the same way to SemOffsetSideband. Each of the four
            // fields keeps its own input order.
            request.OffsetSideband.Add(Array.ConvertAll(offsetSideband, (value) => (NationalInstruments.Grpc.NiRFmxSpecAn.SemOffsetSideband)value));
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgOffsetFrequencyArray(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the offset frequency definition through a Raw field, so the int is passed as
        /// given.
        /// </summary>
        internal static int SEMCfgOffsetFrequencyDefinition(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int offsetFrequencyDefinition)
        {
            var request = new SEMCfgOffsetFrequencyDefinitionRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                OffsetFrequencyDefinitionRaw = offsetFrequencyDefinition,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgOffsetFrequencyDefinition(request);
            return result.Status;
        }

        /// <summary>
        /// Scalar form of SEMCfgOffsetFrequencyArray. The start and stop frequencies are doubles,
        /// and the enabled flag and sideband go to Raw fields without casts.
        /// </summary>
        internal static int SEMCfgOffsetFrequency(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double offsetStartFrequency, double offsetStopFrequency, int offsetEnabled, int offsetSideband)
        {
            var request = new SEMCfgOffsetFrequencyRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                OffsetStartFrequency = offsetStartFrequency,
                OffsetStopFrequency = offsetStopFrequency,
                OffsetEnabledRaw = offsetEnabled,
                OffsetSidebandRaw = offsetSideband,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgOffsetFrequency(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the limit fail mask through a Raw field, so the integer is not mapped to an enum
        /// here.
        /// </summary>
        internal static int SEMCfgOffsetLimitFailMask(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int limitFailMask)
        {
            var request = new SEMCfgOffsetLimitFailMaskRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                LimitFailMaskRaw = limitFailMask,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgOffsetLimitFailMask(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the RBW settings for several offsets in one RPC. rbwAuto and rbwFilterType are
        /// cast to enum arrays, while rbw is appended as doubles.
        /// </summary>
        internal static int SEMCfgOffsetRBWFilterArray(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] rbwAuto, double[] rbw, int[] rbwFilterType)
        {
            var request = new SEMCfgOffsetRBWFilterArrayRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };
            // Casts each rbwAuto int to SemOffsetRbwAutoBandwidth. An empty input adds nothing,
            // and a null input throws before the call.
            request.RbwAuto.Add(Array.ConvertAll(rbwAuto, (value) => (NationalInstruments.Grpc.NiRFmxSpecAn.SemOffsetRbwAutoBandwidth)value));
            request.Rbw.Add(rbw);
            // Casts the filter types to SemOffsetRbwFilterType in a separate new array. The
            // lengths of the three arrays are never compared on this side.
            request.RbwFilterType.Add(Array.ConvertAll(rbwFilterType, (value) => (NationalInstruments.Grpc.NiRFmxSpecAn.SemOffsetRbwFilterType)value));
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgOffsetRBWFilterArray(request);
            return result.Status;
        }

        /// <summary>
        /// Scalar form of the method above. rbwAuto and rbwFilterType go to Raw fields, and rbw is
        /// copied as a double.
        /// </summary>
        internal static int SEMCfgOffsetRBWFilter(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            var request = new SEMCfgOffsetRBWFilterRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                RbwAutoRaw = rbwAuto,
                Rbw = rbw,
                RbwFilterTypeRaw = rbwFilterType,
            };
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgOffsetRBWFilter(request);
            return result.Status;
        }

        /// <summary>
        /// Sends the relative attenuation for several offsets using one repeated double field.
        /// </summary>
        internal static int SEMCfgOffsetRelativeAttenuationArray(global::NationalInstruments.RFmx.InstrGrpc.Internal.RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] relativeAttenuation)
        {
            var request = new SEMCfgOffsetRelativeAttenuationArrayRequest
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
            };
            // Appends every attenuation value in order. An empty array sends an empty field, and a
            // null array throws before the RPC is made.
            request.RelativeAttenuation.Add(relativeAttenuation);
            var result = sessionInfo.GrpcConnection.GetClient<NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>().SEMCfgOffsetRelativeAttenuationArray(request);
            return result.Status;
        }
    }
#pragma warning restore CS1591
}
