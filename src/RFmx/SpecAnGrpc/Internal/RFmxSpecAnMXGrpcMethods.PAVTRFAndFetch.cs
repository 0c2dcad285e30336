/*
 * Forwards spectrum-analyzer configuration and result-fetch calls to a remote service over gRPC,
 * with one blocking unary call per method. Each method builds a new request, stamps it with the
 * session handle held by the caller's RFmxInstrMXGrpcSessionInfo and with the selector string,
 * copies its arguments into the matching request fields, gets a NiRFmxSpecAn client from the
 * session's connection and sends the request. The integer Status of the reply goes back to the
 * caller unchanged, and no method here inspects it, so judging a status is left to the caller.
 * Fetch methods copy reply fields into their out parameters before returning, so those values are
 * set whatever Status says. If the call throws, the exception propagates and nothing is returned.
 */
using Grpc.Core;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using NationalInstruments.Grpc;
using NiRFmxSpecAn = NationalInstruments.Grpc.NiRFmxSpecAn;
using System;

namespace NationalInstruments.RFmx.SpecAnGrpc.Internal
{
    /// <summary>
    /// This class contains all Grpc methods used for gRPC session.  
    /// </summary>
    static partial class RFmxSpecAnMXGrpcMethods
    {
        /// <summary>
        /// Passes the measurement interval mode as a plain int into the request's raw field, with
        /// no enum cast or range check here. Whatever integer the caller supplies reaches the
        /// service, which decides if it is valid and reports that through the returned status.
        /// </summary>
        internal static int PAVTCfgMeasurementIntervalMode(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int measurementIntervalMode)
        {
            // Each call builds its own request as a local, so calls never share or reuse request
            // state.
            NiRFmxSpecAn.PAVTCfgMeasurementIntervalModeRequest request = new NiRFmxSpecAn.PAVTCfgMeasurementIntervalModeRequest();
            // Every request in this file names its target through the session held in sessionInfo.
            // The selector string is copied as given and is not parsed here.
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.MeasurementIntervalModeRaw = measurementIntervalMode;
            // The client is fetched from the session's connection on every call instead of being
            // stored here, so each call uses whatever connection the session holds at that moment.
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            // This is the blocking form of the generated client call, so it returns only when the
            // reply arrives. A failed RPC surfaces as an exception from the client, not as a
            // status value.
            var response = grpcClient.PAVTCfgMeasurementIntervalMode (request);
            // The service's status code is passed through unchanged for the caller to interpret.
            return response.Status;
        }

        /// <summary>
        /// Sets offset and length together in one request, so both values reach the service in a
        /// single round trip. Both are copied as doubles, with no unit conversion or sign check
        /// here.
        /// </summary>
        internal static int PAVTCfgMeasurementInterval(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double measurementOffset, double measurementLength)
        {
            NiRFmxSpecAn.PAVTCfgMeasurementIntervalRequest request = new NiRFmxSpecAn.PAVTCfgMeasurementIntervalRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.MeasurementOffset = measurementOffset;
            request.MeasurementLength = measurementLength;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.PAVTCfgMeasurementInterval (request);
            return response.Status;
        }

        /// <summary>
        /// Like the interval mode setter, writes the caller's int straight into the raw field
        /// without casting it to an enum.
        /// </summary>
        internal static int PAVTCfgMeasurementLocationType(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int measurementLocationType)
        {
            NiRFmxSpecAn.PAVTCfgMeasurementLocationTypeRequest request = new NiRFmxSpecAn.PAVTCfgMeasurementLocationTypeRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.MeasurementLocationTypeRaw = measurementLocationType;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.PAVTCfgMeasurementLocationType (request);
            return response.Status;
        }

        /// <summary>
        /// Sends the segment count as an ordinary int field. The count and the per-segment arrays
        /// below travel in separate requests, and nothing here checks that they agree.
        /// </summary>
        internal static int PAVTCfgNumberOfSegments(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int numberOfSegments)
        {
            NiRFmxSpecAn.PAVTCfgNumberOfSegmentsRequest request = new NiRFmxSpecAn.PAVTCfgNumberOfSegmentsRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.NumberOfSegments = numberOfSegments;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.PAVTCfgNumberOfSegments (request);
            return response.Status;
        }

        /// <summary>
        /// Copies both arrays element by element into two independent repeated fields, keeping
        /// their order, so offset i and length i are paired only by position. The lengths are not
        /// compared here: offsets {0, 0.001} with lengths {0.0005} send two offsets and one length,
        /// and any mismatch is left to the service.
        /// </summary>
        internal static int PAVTCfgSegmentMeasurementIntervalArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] segmentMeasurementOffset, double[] segmentMeasurementLength)
        {
            NiRFmxSpecAn.PAVTCfgSegmentMeasurementIntervalArrayRequest request = new NiRFmxSpecAn.PAVTCfgSegmentMeasurementIntervalArrayRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.SegmentMeasurementOffset.AddRange (segmentMeasurementOffset);
            request.SegmentMeasurementLength.AddRange (segmentMeasurementLength);
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.PAVTCfgSegmentMeasurementIntervalArray (request);
            return response.Status;
        }

        /// <summary>
        /// Scalar form of the array method above: one offset and one length go into single-valued
        /// fields rather than repeated ones.
        /// </summary>
        internal static int PAVTCfgSegmentMeasurementInterval(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double segmentMeasurementOffset, double segmentMeasurementLength)
        {
            NiRFmxSpecAn.PAVTCfgSegmentMeasurementIntervalRequest request = new NiRFmxSpecAn.PAVTCfgSegmentMeasurementIntervalRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.SegmentMeasurementOffset = segmentMeasurementOffset;
            request.SegmentMeasurementLength = segmentMeasurementLength;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.PAVTCfgSegmentMeasurementInterval (request);
            return response.Status;
        }

        /// <summary>
        /// Copies the start times into a repeated field in the caller's order. An empty array gives
        /// an empty list in the request, with no error raised here.
        /// </summary>
        internal static int PAVTCfgSegmentStartTimeList(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double[] segmentStartTime)
        {
            NiRFmxSpecAn.PAVTCfgSegmentStartTimeListRequest request = new NiRFmxSpecAn.PAVTCfgSegmentStartTimeListRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.SegmentStartTime.AddRange (segmentStartTime);
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.PAVTCfgSegmentStartTimeList (request);
            return response.Status;
        }

        /// <summary>
        /// Unlike the scalar PAVTCfgSegmentType, which sends a raw int, this method fills a
        /// repeated field typed as the PavtSegmentType enum, so each integer is converted first.
        /// </summary>
        internal static int PAVTCfgSegmentTypeArray(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int[] segmentType)
        {
            NiRFmxSpecAn.PAVTCfgSegmentTypeArrayRequest request = new NiRFmxSpecAn.PAVTCfgSegmentTypeArrayRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            // Array.ConvertAll builds a new enum array of the same length. A C# enum cast never
            // validates, so {0, 1, 7} becomes three elements with underlying values 0, 1 and 7
            // even if 7 has no named member. A null array makes ConvertAll throw
            // ArgumentNullException before any request is sent.
            request.SegmentType.AddRange (Array.ConvertAll(segmentType, value => (NiRFmxSpecAn.PavtSegmentType) value));
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.PAVTCfgSegmentTypeArray (request);
            return response.Status;
        }

        /// <summary>
        /// Scalar counterpart that writes the int directly into the raw field, skipping the enum
        /// cast the array version needs.
        /// </summary>
        internal static int PAVTCfgSegmentType(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, int segmentType)
        {
            NiRFmxSpecAn.PAVTCfgSegmentTypeRequest request = new NiRFmxSpecAn.PAVTCfgSegmentTypeRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.SegmentTypeRaw = segmentType;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.PAVTCfgSegmentType (request);
            return response.Status;
        }

        /// <summary>
        /// Sets only the external attenuation. CfgRF below carries this same field together with
        /// two others.
        /// </summary>
        internal static int CfgExternalAttenuation(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double externalAttenuation)
        {
            NiRFmxSpecAn.CfgExternalAttenuationRequest request = new NiRFmxSpecAn.CfgExternalAttenuationRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.ExternalAttenuation = externalAttenuation;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.CfgExternalAttenuation (request);
            return response.Status;
        }

        /// <summary>
        /// Sends only the center frequency. Setting frequency, reference level and attenuation
        /// through the three single-value methods costs three round trips.
        /// </summary>
        internal static int CfgFrequency(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double centerFrequency)
        {
            NiRFmxSpecAn.CfgFrequencyRequest request = new NiRFmxSpecAn.CfgFrequencyRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.CenterFrequency = centerFrequency;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.CfgFrequency (request);
            return response.Status;
        }

        /// <summary>
        /// Sends only the reference level, one of the three fields CfgRF groups together.
        /// </summary>
        internal static int CfgReferenceLevel(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double referenceLevel)
        {
            NiRFmxSpecAn.CfgReferenceLevelRequest request = new NiRFmxSpecAn.CfgReferenceLevelRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.ReferenceLevel = referenceLevel;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.CfgReferenceLevel (request);
            return response.Status;
        }

        /// <summary>
        /// Carries center frequency, reference level and external attenuation in one request, so
        /// one round trip replaces the three separate setters above.
        /// </summary>
        internal static int CfgRF(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            NiRFmxSpecAn.CfgRFRequest request = new NiRFmxSpecAn.CfgRFRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.CenterFrequency = centerFrequency;
            request.ReferenceLevel = referenceLevel;
            request.ExternalAttenuation = externalAttenuation;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.CfgRF (request);
            return response.Status;
        }

        /// <summary>
        /// Fetch pattern: the request holds only the session, selector and timeout, and the results
        /// come back through out parameters copied from the reply. Here those are the lower and
        /// upper tone powers, set before the status is returned.
        /// </summary>
        internal static int IMFetchFundamentalMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double lowerTonePower, out double upperTonePower)
        {
            NiRFmxSpecAn.IMFetchFundamentalMeasurementRequest request = new NiRFmxSpecAn.IMFetchFundamentalMeasurementRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            // The timeout is only a request field for the service. No gRPC deadline is attached to
            // the call here.
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.IMFetchFundamentalMeasurement (request);
            lowerTonePower = response.LowerTonePower;
            upperTonePower = response.UpperTonePower;
            return response.Status;
        }

        /// <summary>
        /// Returns four values from one reply: the intermod order as an int and three intercept
        /// powers as doubles. The worst-case value comes from its own reply field and is not
        /// computed here from the lower and upper values.
        /// </summary>
        internal static int IMFetchInterceptPower(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out int intermodOrder, out double worstCaseOutputInterceptPower, out double lowerOutputInterceptPower, out double upperOutputInterceptPower)
        {
            NiRFmxSpecAn.IMFetchInterceptPowerRequest request = new NiRFmxSpecAn.IMFetchInterceptPowerRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.IMFetchInterceptPower (request);
            intermodOrder = response.IntermodOrder;
            worstCaseOutputInterceptPower = response.WorstCaseOutputInterceptPower;
            lowerOutputInterceptPower = response.LowerOutputInterceptPower;
            upperOutputInterceptPower = response.UpperOutputInterceptPower;
            return response.Status;
        }

        /// <summary>
        /// Single-result fetch that copies only the Allan deviation field out of the reply.
        /// </summary>
        internal static int FCntFetchAllanDeviation(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double allanDeviation)
        {
            NiRFmxSpecAn.FCntFetchAllanDeviationRequest request = new NiRFmxSpecAn.FCntFetchAllanDeviationRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.FCntFetchAllanDeviation (request);
            allanDeviation = response.AllanDeviation;
            return response.Status;
        }

        /// <summary>
        /// Copies three reply fields into the out parameters. FCntRead below fills the same three
        /// outputs from a different RPC.
        /// </summary>
        internal static int FCntFetchMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double averageRelativeFrequency, out double averageAbsoluteFrequency, out double meanPhase)
        {
            NiRFmxSpecAn.FCntFetchMeasurementRequest request = new NiRFmxSpecAn.FCntFetchMeasurementRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.FCntFetchMeasurement (request);
            averageRelativeFrequency = response.AverageRelativeFrequency;
            averageAbsoluteFrequency = response.AverageAbsoluteFrequency;
            meanPhase = response.MeanPhase;
            return response.Status;
        }

        /// <summary>
        /// Has the same request and output shape as FCntFetchMeasurement but calls the FCntRead
        /// service method. Any difference in behaviour between the two lies on the service side.
        /// </summary>
        internal static int FCntRead(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double averageRelativeFrequency, out double averageAbsoluteFrequency, out double meanPhase)
        {
            NiRFmxSpecAn.FCntReadRequest request = new NiRFmxSpecAn.FCntReadRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.FCntRead (request);
            averageRelativeFrequency = response.AverageRelativeFrequency;
            averageAbsoluteFrequency = response.AverageAbsoluteFrequency;
            meanPhase = response.MeanPhase;
            return response.Status;
        }

        /// <summary>
        /// Returns three scalars from the reply: peak amplitude, peak frequency and frequency
        /// resolution. No trace array is transferred by this method.
        /// </summary>
        internal static int SpectrumFetchMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double peakAmplitude, out double peakFrequency, out double frequencyResolution)
        {
            NiRFmxSpecAn.SpectrumFetchMeasurementRequest request = new NiRFmxSpecAn.SpectrumFetchMeasurementRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.SpectrumFetchMeasurement (request);
            peakAmplitude = response.PeakAmplitude;
            peakFrequency = response.PeakFrequency;
            frequencyResolution = response.FrequencyResolution;
            return response.Status;
        }

        /// <summary>
        /// Copies the reply's raw enum value out as a plain int, so the caller gets the number
        /// exactly as the service sent it, including values with no named member.
        /// </summary>
        internal static int SpurFetchMeasurementStatus(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out int measurementStatus)
        {
            NiRFmxSpecAn.SpurFetchMeasurementStatusRequest request = new NiRFmxSpecAn.SpurFetchMeasurementStatusRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.SpurFetchMeasurementStatus (request);
            measurementStatus = response.MeasurementStatusRaw;
            return response.Status;
        }

        /// <summary>
        /// Returns the range status as a raw int and the detected spur count as a separate int.
        /// Both come from the same reply, so they describe the same fetch.
        /// </summary>
        internal static int SpurFetchRangeStatus(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out int rangeStatus, out int detectedSpurs)
        {
            NiRFmxSpecAn.SpurFetchRangeStatusRequest request = new NiRFmxSpecAn.SpurFetchRangeStatusRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.SpurFetchRangeStatus (request);
            rangeStatus = response.RangeStatusRaw;
            detectedSpurs = response.DetectedSpurs;
            return response.Status;
        }

        /// <summary>
        /// Fetches four doubles for a spur in one call: frequency, amplitude, margin and absolute
        /// limit. Each is copied as is; the margin is not recomputed here from amplitude and limit.
        /// </summary>
        internal static int SpurFetchSpurMeasurement(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double spurFrequency, out double spurAmplitude, out double spurMargin, out double spurAbsoluteLimit)
        {
            NiRFmxSpecAn.SpurFetchSpurMeasurementRequest request = new NiRFmxSpecAn.SpurFetchSpurMeasurementRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.SpurFetchSpurMeasurement (request);
            spurFrequency = response.SpurFrequency;
            spurAmplitude = response.SpurAmplitude;
            spurMargin = response.SpurMargin;
            spurAbsoluteLimit = response.SpurAbsoluteLimit;
            return response.Status;
        }

        /// <summary>
        /// The reply properties differ in casing from the out parameters, so the mapping goes by
        /// meaning: AmToAmResidual feeds amToAMResidual and AmToPmResidual feeds amToPMResidual.
        /// Swapping them would still compile.
        /// </summary>
        internal static int AMPMFetchCurveFitResidual(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double amToAMResidual, out double amToPMResidual)
        {
            NiRFmxSpecAn.AMPMFetchCurveFitResidualRequest request = new NiRFmxSpecAn.AMPMFetchCurveFitResidualRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.AMPMFetchCurveFitResidual (request);
            amToAMResidual = response.AmToAmResidual;
            amToPMResidual = response.AmToPmResidual;
            return response.Status;
        }

        /// <summary>
        /// Copies three doubles from the reply. The out parameter onedBCompressionPoint is fed from
        /// the reply field OneDbCompressionPoint, whose spelling differs.
        /// </summary>
        internal static int AMPMFetchDUTCharacteristics(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double meanLinearGain, out double onedBCompressionPoint, out double meanRmsEvm)
        {
            NiRFmxSpecAn.AMPMFetchDUTCharacteristicsRequest request = new NiRFmxSpecAn.AMPMFetchDUTCharacteristicsRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.AMPMFetchDUTCharacteristics (request);
            meanLinearGain = response.MeanLinearGain;
            onedBCompressionPoint = response.OneDbCompressionPoint;
            meanRmsEvm = response.MeanRmsEvm;
            return response.Status;
        }

        /// <summary>
        /// Copies gain error range, phase error range and mean phase error. All three are doubles,
        /// so the compiler would not catch a mix-up among them.
        /// </summary>
        internal static int AMPMFetchError(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double gainErrorRange, out double phaseErrorRange, out double meanPhaseError)
        {
            NiRFmxSpecAn.AMPMFetchErrorRequest request = new NiRFmxSpecAn.AMPMFetchErrorRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.AMPMFetchError (request);
            gainErrorRange = response.GainErrorRange;
            phaseErrorRange = response.PhaseErrorRange;
            meanPhaseError = response.MeanPhaseError;
            return response.Status;
        }

        /// <summary>
        /// Single-output fetch that copies the PreCfrPapr reply field into preCfrPapr.
        /// </summary>
        internal static int DPDFetchApplyDPDPreCFRPAPR(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double preCfrPapr)
        {
            NiRFmxSpecAn.DPDFetchApplyDPDPreCFRPAPRRequest request = new NiRFmxSpecAn.DPDFetchApplyDPDPreCFRPAPRRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.DPDFetchApplyDPDPreCFRPAPR (request);
            preCfrPapr = response.PreCfrPapr;
            return response.Status;
        }

        /// <summary>
        /// Single-output fetch of the average gain, in the same request, reply and status order as
        /// the other fetches.
        /// </summary>
        internal static int DPDFetchAverageGain(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double averageGain)
        {
            NiRFmxSpecAn.DPDFetchAverageGainRequest request = new NiRFmxSpecAn.DPDFetchAverageGainRequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.DPDFetchAverageGain (request);
            averageGain = response.AverageGain;
            return response.Status;
        }

        /// <summary>
        /// Last of the single-value fetches: the timeout goes in the request, one double comes out,
        /// and the status is returned unchanged.
        /// </summary>
        internal static int DPDFetchNMSE(RFmxInstrMXGrpcSessionInfo sessionInfo, string selectorString, double timeout, out double nmse)
        {
            NiRFmxSpecAn.DPDFetchNMSERequest request = new NiRFmxSpecAn.DPDFetchNMSERequest();
            request.Instrument = sessionInfo.Session;
            request.SelectorString = selectorString;
            request.Timeout = timeout;
            var grpcClient = sessionInfo.GrpcConnection.GetClient<NiRFmxSpecAn.NiRFmxSpecAn.NiRFmxSpecAnClient>();
            var response = grpcClient.DPDFetchNMSE (request);
            nmse = response.Nmse;
            return response.Status;
        }
    }
}
