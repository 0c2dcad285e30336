/*
 * Wraps spectrum, spur and AM-PM configuration calls of the SpecAn gRPC service as static helpers,
 * each taking a session info and a selector string. Each method copies the session handle and its
 * arguments into a generated request message, sends it synchronously through the client that the
 * session's connection supplies, and returns only the Status field of the reply. Scalar settings
 * that stand for enums are written to the request's Raw properties as plain integers. Array forms
 * cast each element to the generated enum type and append the arrays into repeated fields. The
 * methods keep no state of their own; the session info carries the handle and the connection they
 * share.
 */
using NationalInstruments.Grpc.Device;
using NationalInstruments.Grpc.NiRFmxSpecAn;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using System;
using static NationalInstruments.Grpc.NiRFmxSpecAn.NiRFmxSpecAn;

namespace NationalInstruments.RFmx.SpecAnGrpc.Internal
{
    internal static partial class RFmxSpecAnMXGrpcMethods
    {
        /// <summary>
        /// Sets sweep time for the spectrum measurement; sweepTimeAuto is written to
        /// SweepTimeAutoRaw, so the integer reaches the wire unchanged and is never mapped to an
        /// enum member here, and the interval is sent whatever the auto flag holds.
        /// </summary>
        internal static int SpectrumCfgSweepTime(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            // Instrument carries the server-side session handle from sessionInfo, and the selector
            // string is passed through untouched; this method does no parsing or validation of it.
            var request = new SpectrumCfgSweepTimeRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                SweepTimeAutoRaw = sweepTimeAuto,
                SweepTimeInterval = sweepTimeInterval,
            };

            // The call blocks until the service answers; transport or server failures surface as
            // exceptions from the gRPC client, not through the returned status.
            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpectrumCfgSweepTime(request);
            // Only Status is read from the reply, so the caller gets the service's integer status
            // code and nothing else.
            return result.Status;
        }

        /// <summary>
        /// vbw and vbwToRbwRatio are both sent on every call; this method does not pick one based
        /// on vbwAuto.
        /// </summary>
        internal static int SpectrumCfgVBWFilter(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int vbwAuto, double vbw, double vbwToRbwRatio)
        {
            var request = new SpectrumCfgVBWFilterRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                VbwAutoRaw = vbwAuto,
                Vbw = vbw,
                VbwToRbwRatio = vbwToRbwRatio,
            };

            // Same blocking call pattern as the other helpers, using the client obtained from the
            // session's connection.
            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpectrumCfgVBWFilter(request);
            return result.Status;
        }

        /// <summary>
        /// averagingEnabled and averagingType go to Raw properties as integers, while
        /// averagingCount is an ordinary integer field with no enum behind it.
        /// </summary>
        internal static int SpurCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            var request = new SpurCfgAveragingRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AveragingEnabledRaw = averagingEnabled,
                AveragingCount = averagingCount,
                AveragingTypeRaw = averagingType,
            };

            // No averaging values are checked locally; a count of zero or a negative count is
            // forwarded as given.
            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgAveraging(request);
            return result.Status;
        }

        /// <summary>
        /// The window selection is sent through FftWindowRaw, so any integer, including one with no
        /// matching enum member, is passed on.
        /// </summary>
        internal static int SpurCfgFFTWindowType(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int fftWindow)
        {
            var request = new SpurCfgFFTWindowTypeRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                FftWindowRaw = fftWindow,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgFFTWindowType(request);
            return result.Status;
        }

        /// <summary>
        /// numberOfRanges is a plain integer field, unlike the enum-backed settings that use Raw
        /// properties.
        /// </summary>
        internal static int SpurCfgNumberOfRanges(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfRanges)
        {
            var request = new SpurCfgNumberOfRangesRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                NumberOfRanges = numberOfRanges,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgNumberOfRanges(request);
            return result.Status;
        }

        /// <summary>
        /// Array form of the absolute-limit setting: each element of absoluteLimitMode is cast to
        /// SpurAbsoluteLimitMode, and a C# cast to an enum never checks range, so a value of 7
        /// stays 7 even with no member for it.
        /// </summary>
        internal static int SpurCfgRangeAbsoluteLimitArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] absoluteLimitMode, double[] absoluteLimitStart, double[] absoluteLimitStop)
        {
            // The braces after each repeated field are collection initializers that append the
            // arrays' elements; the three arrays are not compared, so start values [1e9, 2e9] with
            // stop values [1.5e9] send two entries and one entry.
            var request = new SpurCfgRangeAbsoluteLimitArrayRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AbsoluteLimitMode = {Array.ConvertAll(absoluteLimitMode, value => (SpurAbsoluteLimitMode)value) },
                AbsoluteLimitStart = { absoluteLimitStart},
                AbsoluteLimitStop = { absoluteLimitStop},
            };

            // Array.ConvertAll runs while the request is built, so a null absoluteLimitMode throws
            // ArgumentNullException before this call is reached.
            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeAbsoluteLimitArray(request);
            return result.Status;
        }

        /// <summary>
        /// Single-value counterpart of the array form above: mode goes through AbsoluteLimitModeRaw
        /// instead of a cast, and the start and stop values are sent as given.
        /// </summary>
        internal static int SpurCfgRangeAbsoluteLimit(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int absoluteLimitMode, double absoluteLimitStart, double absoluteLimitStop)
        {
            var request = new SpurCfgRangeAbsoluteLimitRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AbsoluteLimitModeRaw = absoluteLimitMode,
                AbsoluteLimitStart = absoluteLimitStart,
                AbsoluteLimitStop = absoluteLimitStop,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeAbsoluteLimit(request);
            return result.Status;
        }

        /// <summary>
        /// detectorType elements are cast to SpurRangeDetectorType one by one; detectorPoints is
        /// appended without conversion and may differ in length from detectorType.
        /// </summary>
        internal static int SpurCfgRangeDetectorArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] detectorType, int[] detectorPoints)
        {
            var request = new SpurCfgRangeDetectorArrayRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                DetectorType = {Array.ConvertAll(detectorType, value => (SpurRangeDetectorType)value) },
                DetectorPoints = { detectorPoints},
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeDetectorArray(request);
            return result.Status;
        }

        /// <summary>
        /// Scalar detector setting; detectorType uses the Raw property and detectorPoints is an
        /// ordinary integer.
        /// </summary>
        internal static int SpurCfgRangeDetector(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int detectorType, int detectorPoints)
        {
            var request = new SpurCfgRangeDetectorRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                DetectorTypeRaw = detectorType,
                DetectorPoints = detectorPoints,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeDetector(request);
            return result.Status;
        }

        /// <summary>
        /// Only rangeEnabled needs conversion, to SpurRangeEnabled; both frequency arrays are
        /// copied element by element into repeated double fields, and no check here compares start
        /// with stop.
        /// </summary>
        internal static int SpurCfgRangeFrequencyArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] startFrequency, double[] stopFrequency, int[] rangeEnabled)
        {
            var request = new SpurCfgRangeFrequencyArrayRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                StartFrequency = { startFrequency},
                StopFrequency = { stopFrequency},
                RangeEnabled = {Array.ConvertAll(rangeEnabled, value => (SpurRangeEnabled)value) },
            };

            // The request carries whatever array lengths were supplied; a mismatch between the
            // three arrays is left for the service to handle.
            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeFrequencyArray(request);
            return result.Status;
        }

        /// <summary>
        /// Scalar range frequency; rangeEnabled goes through RangeEnabledRaw, and the start and
        /// stop frequencies are sent even when the range is marked disabled.
        /// </summary>
        internal static int SpurCfgRangeFrequency(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double startFrequency, double stopFrequency, int rangeEnabled)
        {
            var request = new SpurCfgRangeFrequencyRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                StartFrequency = startFrequency,
                StopFrequency = stopFrequency,
                RangeEnabledRaw = rangeEnabled,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeFrequency(request);
            return result.Status;
        }

        /// <summary>
        /// The spur counts are plain integers, so the array is appended straight into the repeated
        /// field with no enum cast.
        /// </summary>
        internal static int SpurCfgRangeNumberOfSpursToReportArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] numberOfSpursToReport)
        {
            var request = new SpurCfgRangeNumberOfSpursToReportArrayRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                NumberOfSpursToReport = { numberOfSpursToReport},
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeNumberOfSpursToReportArray(request);
            return result.Status;
        }

        /// <summary>
        /// A count of zero or a negative count is forwarded unchanged; the service decides what it
        /// means.
        /// </summary>
        internal static int SpurCfgRangeNumberOfSpursToReport(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfSpursToReport)
        {
            var request = new SpurCfgRangeNumberOfSpursToReportRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                NumberOfSpursToReport = numberOfSpursToReport,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeNumberOfSpursToReport(request);
            return result.Status;
        }

        /// <summary>
        /// threshold and excursion are two independent double arrays; each repeated field takes its
        /// own array as is.
        /// </summary>
        internal static int SpurCfgRangePeakCriteriaArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] threshold, double[] excursion)
        {
            var request = new SpurCfgRangePeakCriteriaArrayRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Threshold = { threshold},
                Excursion = { excursion},
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangePeakCriteriaArray(request);
            return result.Status;
        }

        /// <summary>
        /// Scalar peak criteria, both values sent exactly as passed.
        /// </summary>
        internal static int SpurCfgRangePeakCriteria(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double threshold, double excursion)
        {
            var request = new SpurCfgRangePeakCriteriaRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                Threshold = threshold,
                Excursion = excursion,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangePeakCriteria(request);
            return result.Status;
        }

        /// <summary>
        /// Two separate conversions run: rbwAuto to SpurRbwAutoBandwidth and rbwFilterType to
        /// SpurRbwFilterType; rbw is appended as doubles between them.
        /// </summary>
        internal static int SpurCfgRangeRBWArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] rbwAuto, double[] rbw, int[] rbwFilterType)
        {
            var request = new SpurCfgRangeRBWArrayRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                RbwAuto = {Array.ConvertAll(rbwAuto, value => (SpurRbwAutoBandwidth)value) },
                Rbw = { rbw},
                RbwFilterType = {Array.ConvertAll(rbwFilterType, value => (SpurRbwFilterType)value) },
            };

            // Any null among the two converted arrays throws in Array.ConvertAll while the request
            // is built, before the service is contacted.
            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeRBWArray(request);
            return result.Status;
        }

        /// <summary>
        /// Scalar RBW setting; both enum-backed values go through Raw properties, so unknown
        /// integers are passed through rather than rejected.
        /// </summary>
        internal static int SpurCfgRangeRBWFilter(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            var request = new SpurCfgRangeRBWFilterRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                RbwAutoRaw = rbwAuto,
                Rbw = rbw,
                RbwFilterTypeRaw = rbwFilterType,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeRBWFilter(request);
            return result.Status;
        }

        /// <summary>
        /// A single double array appended to the repeated field; no conversion happens.
        /// </summary>
        internal static int SpurCfgRangeRelativeAttenuationArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] relativeAttenuation)
        {
            var request = new SpurCfgRangeRelativeAttenuationArrayRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                RelativeAttenuation = { relativeAttenuation},
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeRelativeAttenuationArray(request);
            return result.Status;
        }

        /// <summary>
        /// Scalar relative attenuation, forwarded as given.
        /// </summary>
        internal static int SpurCfgRangeRelativeAttenuation(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double relativeAttenuation)
        {
            var request = new SpurCfgRangeRelativeAttenuationRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                RelativeAttenuation = relativeAttenuation,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeRelativeAttenuation(request);
            return result.Status;
        }

        /// <summary>
        /// sweepTimeAuto elements become SpurSweepTimeAuto values by unchecked cast, and
        /// sweepTimeInterval is appended as is.
        /// </summary>
        internal static int SpurCfgRangeSweepTimeArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] sweepTimeAuto, double[] sweepTimeInterval)
        {
            var request = new SpurCfgRangeSweepTimeArrayRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                SweepTimeAuto = {Array.ConvertAll(sweepTimeAuto, value => (SpurSweepTimeAuto)value) },
                SweepTimeInterval = { sweepTimeInterval},
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeSweepTimeArray(request);
            return result.Status;
        }

        /// <summary>
        /// Scalar spur sweep time mirrors SpectrumCfgSweepTime but targets the spur request type
        /// and service call.
        /// </summary>
        internal static int SpurCfgRangeSweepTime(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            var request = new SpurCfgRangeSweepTimeRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                SweepTimeAutoRaw = sweepTimeAuto,
                SweepTimeInterval = sweepTimeInterval,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeSweepTime(request);
            return result.Status;
        }

        /// <summary>
        /// vbwAuto is cast per element to SpurRangeVbwFilterAutoBandwidth, while vbw and
        /// vbwToRbwRatio are appended as doubles; the three lengths are not checked here.
        /// </summary>
        internal static int SpurCfgRangeVBWFilterArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] vbwAuto, double[] vbw, double[] vbwToRbwRatio)
        {
            var request = new SpurCfgRangeVBWFilterArrayRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                VbwAuto = {Array.ConvertAll(vbwAuto, value => (SpurRangeVbwFilterAutoBandwidth)value) },
                Vbw = { vbw},
                VbwToRbwRatio = { vbwToRbwRatio},
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeVBWFilterArray(request);
            return result.Status;
        }

        /// <summary>
        /// Scalar range VBW; as with the spectrum form, both the bandwidth and the ratio are sent
        /// whatever vbwAuto holds.
        /// </summary>
        internal static int SpurCfgRangeVBWFilter(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int vbwAuto, double vbw, double vbwToRbwRatio)
        {
            var request = new SpurCfgRangeVBWFilterRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                VbwAutoRaw = vbwAuto,
                Vbw = vbw,
                VbwToRbwRatio = vbwToRbwRatio,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgRangeVBWFilter(request);
            return result.Status;
        }

        /// <summary>
        /// traceRangeIndex is a plain integer sent without a range check; an index past the
        /// configured number of ranges reaches the service as given.
        /// </summary>
        internal static int SpurCfgTraceRangeIndex(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int traceRangeIndex)
        {
            var request = new SpurCfgTraceRangeIndexRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                TraceRangeIndex = traceRangeIndex,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().SpurCfgTraceRangeIndex(request);
            return result.Status;
        }

        /// <summary>
        /// The fit order is an ordinary integer, while the fit type is enum-backed and goes through
        /// AmToAmCurveFitTypeRaw.
        /// </summary>
        internal static int AMPMCfgAMToAMCurveFit(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int amToAMCurveFitOrder, int amToAMCurveFitType)
        {
            var request = new AMPMCfgAMToAMCurveFitRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AmToAmCurveFitOrder = amToAMCurveFitOrder,
                AmToAmCurveFitTypeRaw = amToAMCurveFitType,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().AMPMCfgAMToAMCurveFit(request);
            return result.Status;
        }

        /// <summary>
        /// Same shape as the AM-to-AM fit above, targeting the AM-to-PM request and call instead.
        /// </summary>
        internal static int AMPMCfgAMToPMCurveFit(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int amToPMCurveFitOrder, int amToPMCurveFitType)
        {
            var request = new AMPMCfgAMToPMCurveFitRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AmToPmCurveFitOrder = amToPMCurveFitOrder,
                AmToPmCurveFitTypeRaw = amToPMCurveFitType,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().AMPMCfgAMToPMCurveFit(request);
            return result.Status;
        }

        /// <summary>
        /// AM-PM averaging takes only an enable flag and a count; unlike SpurCfgAveraging it sends
        /// no averaging type.
        /// </summary>
        internal static int AMPMCfgAveraging(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int averagingEnabled, int averagingCount)
        {
            var request = new AMPMCfgAveragingRequest()
            {
                Instrument = sessionInfo.Session,
                SelectorString = selectorString,
                AveragingEnabledRaw = averagingEnabled,
                AveragingCount = averagingCount,
            };

            var result = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAnClient>().AMPMCfgAveraging(request);
            // Like every helper here, returns just the reply's status code and discards the rest
            // of the response.
            return result.Status;
        }
    }
}
