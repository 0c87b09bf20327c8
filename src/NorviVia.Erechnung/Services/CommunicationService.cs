/*
 * Runs a separate helper executable and talks to it over HTTP on loopback. RunExtensionsService
 * picks a free port, stores it and starts the helper with that port. ExecuteCommand then posts
 * JSON to that port and turns the reply into a typed result or an exception, so it depends on the
 * port stored by a prior start. Port and process are static, so every caller in the process shares
 * one helper. KillExtensionService ends the helper and clears the stored process so that a later
 * start replaces it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using NorviVia.Common.ERechnung.Abstractions;
using NorviVia.Erechnung.Exceptions;
using NorviVia.Erechnung.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NorviVia.Erechnung.Services
{
    public static class CommunicationService
    {
        /// <summary>
        /// Loopback port chosen by GetFreeTcpPort; zero until the first start.
        /// </summary>
        private static int _usedPort;
        /// <summary>
        /// The running helper, or null before the first start and after KillExtensionService.
        /// </summary>
        private static Process _extensionServiceProcess;
        /// <summary>
        /// App subfolder beside this assembly, holding the helper executable and serving as its
        /// working directory.
        /// </summary>
        private static string ModuleAppDirectory => Path.Combine(
            Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
            "App");

        /// <summary>
        /// The reply is ignored, but it is still parsed as object, so a malformed success body
        /// still throws.
        /// </summary>
        public static void ExecuteCommand(
            string urlPath,
            object payload,
            ERechnungConfig config = null)
        {
            ExecuteCommand<object>(urlPath, payload, config);
        }

        public static TResponse ExecuteCommand<TResponse>(
            string urlPath,
            object payload,
            ERechnungConfig config = null)
        {
            // A null payload is sent as an empty JSON object, so the body is at least {}.
            if (payload == null)
            {
                payload = new object();
            }

            // The config travels with the payload as its "config" field.
            var payloadJson = JObject.FromObject(payload);
            if (config != null)
            {
                payloadJson["config"] = JObject.FromObject(config);
            }

            var payloadString = payloadJson.ToString(Formatting.None);

            var req = (HttpWebRequest)WebRequest.Create($"http://localhost:{_usedPort}/{urlPath}");
            req.Method = "POST";
            req.ContentType = "application/json";
            // ContentLength counts UTF-8 bytes, not characters: a payload containing ü is one byte
            // longer than its character count.
            var data = Encoding.UTF8.GetBytes(payloadString);
            req.ContentLength = data.Length;
            using (Stream stream = req.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);

                try
                {
                    // A success status deserializes the whole body into TResponse.
                    using (var response = (HttpWebResponse)req.GetResponse())
                    {
                        using (StreamReader responseReader = new StreamReader(response.GetResponseStream()))
                        {
                            return JsonConvert.DeserializeObject<TResponse>(responseReader.ReadToEnd());
                        }
                    }
                }
                catch (WebException ex) // Server hat nicht 200 Ok geliefert.
                {
                    // There is no HTTP response at all, for example a refused connection when
                    // nothing listens on the port, so the original WebException is rethrown.
                    if (ex.Response == null)
                    {
                        throw;
                    }

                    // An error status: the body is read and turned into an exception below.
                    using (var response = (HttpWebResponse)ex.Response)
                    {
                        using (StreamReader responseReader = new StreamReader(response.GetResponseStream()))
                        {
                            string failureResponseBody = responseReader.ReadToEnd();
                            // A non-success body is expected to be ServerError JSON and becomes a
                            // ServerException. ServerException is not a JsonException, so it
                            // passes this catch. A body that is not JSON, or is empty, becomes a
                            // generic exception with the status and raw body.
                            try
                            {
                                var error = JsonConvert.DeserializeObject<ServerError>(failureResponseBody) ?? throw new JsonSerializationException("Empty error response");
                                throw new ServerException(error.Message, error.StackTrace);
                            }
                            catch (JsonException)
                            {
                                throw new Exception($"Server returned error, JSON deserialization was not possible ({response.StatusCode}): {failureResponseBody}");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns at once if the helper is already running; one that has exited is started again.
        /// The port is the only command-line argument, and stderr is forwarded to the log line by
        /// line.
        /// </summary>
        public static void RunExtensionsService(Action<string, Exception> log)
        {
            // A null field yields null here, which is not false, so the first call falls through
            // and starts the helper.
            if (_extensionServiceProcess?.HasExited == false)
            {
                return;
            }

            var extensionServiceProcess = new Process();

            // Also stores the port in _usedPort, before the executable is even checked.
            int port = GetFreeTcpPort();
            var appExecutable = Path.Combine(ModuleAppDirectory, "NorviVia.Go.Extensions.App.exe");
            log?.Invoke("Start external GoExtensions module: " + appExecutable, null);
            if (!File.Exists(appExecutable))
            {
                log?.Invoke("Could not find the external GoExtensions module: " + appExecutable, null);
                // Thrown to the caller; Main's constructor records it in ErrorMessage.
                throw new FileNotFoundException("The extensions app file could not be found.", appExecutable);
            }

            extensionServiceProcess.StartInfo.FileName = appExecutable;
            extensionServiceProcess.StartInfo.Arguments = $"{port}";
            extensionServiceProcess.StartInfo.WorkingDirectory = ModuleAppDirectory;
            // Shell execution must be off for stderr redirection to work.
            extensionServiceProcess.StartInfo.UseShellExecute = false;
            extensionServiceProcess.StartInfo.CreateNoWindow = true;
            extensionServiceProcess.StartInfo.RedirectStandardError = true;
            extensionServiceProcess.Start();
            log?.Invoke("Started Extensions App (" + appExecutable + ")", null);
            // The handler is attached before BeginErrorReadLine, which starts the asynchronous
            // reading, so no early output line is missed.
            extensionServiceProcess.ErrorDataReceived += (s, e) => log?.Invoke(e.Data, null);
            extensionServiceProcess.BeginErrorReadLine();

            // Stored only after a successful start, so a failure above leaves the previous value
            // in place.
            _extensionServiceProcess = extensionServiceProcess;
            // Each start adds another pair of handlers; later calls find the field null or the
            // process exited and return at once.
            AppDomain.CurrentDomain.ProcessExit += (_, _) => KillExtensionService();
            AppDomain.CurrentDomain.DomainUnload += (_, _) => KillExtensionService();
        }

        public static void KillExtensionService()
        {
            // An exited helper stays in the field until the next start replaces it.
            if (_extensionServiceProcess == null || _extensionServiceProcess.HasExited)
            {
                return;
            }

            _extensionServiceProcess?.Kill();
            _extensionServiceProcess?.Dispose();
            // Cleared so that RunExtensionsService starts a new helper next time.
            _extensionServiceProcess = null;
        }

        /// <summary>
        /// Binding port 0 on loopback lets the operating system pick a free port, which is read and
        /// released for the helper to bind; it is stored in _usedPort as a side effect.
        /// </summary>
        private static Int32 GetFreeTcpPort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Int32 port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            _usedPort = port;
            return port;
        }
    }
}
