/*
 * Starts the stubs/NiDeviceServer build as a child dotnet process on a loopback port, hands it a
 * temporary results file of canned replies, and gathers every line it writes to standard output.
 * The constructor blocks until the startup line appears and only then builds the SessionInfo that
 * tests send requests on. An output handler appends lines to a shared list and pulses waiters,
 * while Take removes the first matching line, waiting on that list's monitor until it shows up,
 * the process exits or the wait rounds run out. Dispose kills the process tree and deletes the
 * results file.
 */
using Google.Protobuf;
using NationalInstruments.Grpc;
using NationalInstruments.Grpc.Device;
using NationalInstruments.RFmx.InstrGrpc.Internal;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace NationalInstruments.RFmx.SpecAnGrpc.Tests
{
    /// <summary>
    /// Runs stubs/NiDeviceServer, as built beside the tests, on a free loopback port with the results file below,
    /// and collects the request lines it prints.
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        /// <summary>
        /// Matches the Instrument session the tests expect in each request.
        /// </summary>
        internal const string SessionName = "VST_1";

        /// <summary>
        /// Keys are method names and values are replies in protobuf JSON. Methods without an entry
        /// get an empty reply, so their status and values are 0.
        /// </summary>
        private const string Results = """
            {
              "CfgFrequency": {"status": -1074118650},
              "SpectrumFetchMeasurement": {"peakAmplitude": -20.5, "peakFrequency": 2.4e9, "frequencyResolution": 1000},
              "SpurFetchMeasurementStatus": {"measurementStatusRaw": 1},
              "SpurFetchRangeStatus": {"rangeStatusRaw": 7, "detectedSpurs": 2},
              "SpurFetchSpurMeasurement": {"spurFrequency": 2.45e9, "spurAmplitude": -72.3, "spurMargin": 7.7, "spurAbsoluteLimit": -65},
              "AMPMFetchCurveFitResidual": {"amToAmResidual": -38.2, "amToPmResidual": -31.6},
              "AMPMFetchDUTCharacteristics": {"meanLinearGain": 24.8, "oneDbCompressionPoint": 31.2, "meanRmsEvm": 1.9},
              "AMPMFetchError": {"gainErrorRange": 0.42, "phaseErrorRange": 3.1, "meanPhaseError": 0.7},
              "IMFetchFundamentalMeasurement": {"lowerTonePower": -10.1, "upperTonePower": -10.3},
              "IMFetchInterceptPower": {"intermodOrder": 3, "worstCaseOutputInterceptPower": 28.4, "lowerOutputInterceptPower": 28.6, "upperOutputInterceptPower": 29.0},
              "FCntFetchAllanDeviation": {"allanDeviation": 1.2e-9},
              "FCntFetchMeasurement": {"averageRelativeFrequency": 152.5, "averageAbsoluteFrequency": 2400000152.5, "meanPhase": 12.25},
              "FCntRead": {"status": 1, "averageRelativeFrequency": 149.75, "averageAbsoluteFrequency": 2400000149.75, "meanPhase": 11.5},
              "DPDFetchApplyDPDPreCFRPAPR": {"preCfrPapr": 9.8},
              "DPDFetchAverageGain": {"averageGain": 25.3},
              "DPDFetchNMSE": {"nmse": -42.6}
            }
            """;

        private readonly Process process;
        private readonly string resultsPath = Path.GetTempFileName();
        /// <summary>
        /// Shared by the output event thread and the test thread, so it is only touched under its
        /// own lock.
        /// </summary>
        private readonly List<string> lines = new List<string>();

        public StandInServer()
        {
            // The trailing separator is trimmed so Name gives the last folder. For
            // root/tests/Proj/bin/Debug/<framework>, output.Name is the framework folder and
            // output.Parent.Name is Debug.
            var output = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            // Going up five levels from the framework folder passes Debug, bin, Proj and tests,
            // ending at root.
            string root = output.Parent.Parent.Parent.Parent.Parent.FullName;
            // Reuses the tests' configuration and framework folder names, so the server must have
            // been built with the same ones.
            string standIn = Path.Combine(root, "stubs", "NiDeviceServer", "bin", output.Parent.Name, output.Name, "NiDeviceServer.dll");
            File.WriteAllText(resultsPath, Results);
            string address = $"http://localhost:{FreePort()}";
            // Standard output is redirected so its lines can be read asynchronously below.
            var startInfo = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true };
            foreach (string argument in new[] { standIn, "--urls", address, "--results", resultsPath })
            {
                // ArgumentList passes each item as its own argument, so a path that contains
                // spaces is not split.
                startInfo.ArgumentList.Add(argument);
            }
            process = Process.Start(startInfo);
            // The handler is attached before BeginOutputReadLine, which is what starts the events,
            // so no early line is missed.
            process.OutputDataReceived += (sender, e) =>
            {
                lock (lines)
                {
                    // Data is null once the stream ends. Storing an empty string instead keeps
                    // match predicates from getting null.
                    lines.Add(e.Data ?? "");
                    // Wakes any Take that is waiting so it scans the list again.
                    Monitor.PulseAll(lines);
                }
            };
            process.BeginOutputReadLine();
            // Also consumes the startup line. If it never appears, this throws and the fixture is
            // not created.
            Take(line => line.Contains("Application started"));
            SessionInfo = new RFmxInstrMXGrpcSessionInfo(new GrpcConnection(address), new Session { Name = SessionName });
        }

        internal RFmxInstrMXGrpcSessionInfo SessionInfo { get; }

        /// <summary>
        /// Binding to port 0 lets the OS choose a free loopback port. The listener is stopped, so
        /// the port is free again when returned.
        /// </summary>
        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The request that the stand-in printed for this method (each printed line is taken once).</summary>
        internal T Received<T>(string method) where T : IMessage<T>, new()
        {
            // The trailing space stops a method name from matching a line for a longer method name
            // that begins with it.
            string line = Take(candidate => candidate.StartsWith(method + " "));
            // Skips the name and the space, leaving the request JSON that the server printed.
            return JsonParser.Default.Parse<T>(line.Substring(method.Length + 1));
        }

        private string Take(Predicate<string> match)
        {
            lock (lines)
            {
                // Counts rounds of waiting. A pulse for an unrelated line also ends a round, so
                // the limit is 60 rounds of at most one second each.
                for (int seconds = 0; ; seconds++)
                {
                    int index = lines.FindIndex(match);
                    if (index >= 0)
                    {
                        string line = lines[index];
                        lines.RemoveAt(index);
                        return line;
                    }
                    if (seconds == 60 || process.HasExited)
                    {
                        // Lists every line still unconsumed, which shows what the server did
                        // print.
                        throw new TimeoutException("The stand-in printed no such line:\n" + string.Join("\n", lines));
                    }
                    // Releases the lock while waiting so the output handler can add lines, then
                    // reacquires it before scanning again.
                    Monitor.Wait(lines, 1000);
                }
            }
        }

        public void Dispose()
        {
            // Kills the whole process tree, then waits for it to exit before the results file is
            // deleted.
            process.Kill(true);
            process.WaitForExit();
            File.Delete(resultsPath);
        }
    }
}
