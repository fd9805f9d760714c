/*
 * Interviewers are read from Interviewers.json into a map keyed by a long id; each one holds a
 * three-level map of dialog, then language, then a string-to-string table.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace OBRALIO.InterviewerEngine
{
    public class Interviewer
    {
        public Dictionary<string, Dictionary<string, Dictionary<string, string>>> Dialogs { get; set; }

        /// <summary>
        /// The indexers throw KeyNotFoundException when the dialog or the language is absent.
        /// </summary>
        public Dictionary<string, string> GetAllFields(string dialog, string lang) => Dialogs[dialog][lang];

        public class Factory
        {
            /// <summary>
            /// Read when a Factory is built, relative to the working directory, so a missing file
            /// or bad JSON throws there.
            /// </summary>
            private readonly Dictionary<long, Interviewer> interviewers = JsonConvert.DeserializeObject<Dictionary<long, Interviewer>>(File.ReadAllText("Interviewers.json"));

            public bool TryGetInterviewer(long id, out Interviewer interviewer) => interviewers.TryGetValue(id, out interviewer);
        }
    }

    public class InterviewerState
    {
    }

    public class InterviewerWrapper
    {
    }
}
