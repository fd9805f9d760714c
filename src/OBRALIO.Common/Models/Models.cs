/*
 * Request and reply shapes for a checker call; both carry an Alert holding an HTTP status code, a
 * success flag and a message.
 */
using System.Collections.Generic;
using System.Net;

namespace OBRALIO.Common.Models
{
    public class Alert
    {
        public HttpStatusCode Code { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Sets the status to 200 and the success flag to true, leaving Message as it was.
        /// </summary>
        public void Ok() => (Code, Success) = (HttpStatusCode.OK, true);
    }

    public class CheckerInput
    {
        public string Permit { get; set; }
        public int Lib { get; set; }
        public int Id { get; set; }
        public string Dialog { get; set; }
        public string Lang { get; set; }
        /// <summary>
        /// Starts as a fresh instance, so Alert is not null after construction.
        /// </summary>
        public Alert Alert { get; set; } = new();
    }

    public class CheckerOutput
    {
        public Dictionary<string, string> Units { get; set; }
        public Alert Alert { get; set; } = new();

        /// <summary>
        /// Swaps in a new Alert object, so any reference kept to the old one still sees its old
        /// values.
        /// </summary>
        public void SetAlert(HttpStatusCode code, bool success, string message) => Alert = new Alert { Code = code, Success = success, Message = message };
    }
}
