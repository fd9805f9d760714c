/*
 * Handles a POST of checker input and answers with a JSON string of the checker output. A request
 * with no permit gets an unauthorized alert. Otherwise it authenticates, then builds an id from
 * Lib and Id and looks up an interviewer by it. The interviewer supplies the fields for the given
 * dialog and language, and any exception becomes an alert in the body instead of propagating.
 */
using OBRALIO.Common;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Threading.Tasks;

namespace OBRALIO.Cases.UI
{
    [ApiController]
    [Route("[controller]")]
    public class InterfaceController
    {
        private readonly InterviewerEngine.Interviewer.Factory factory;

        public InterfaceController(InterviewerEngine.Interviewer.Factory factory) => this.factory = factory;

        [HttpPost]
        [EnableCors]
        public async Task<string> GetInterface(Common.Models.CheckerInput container)
        {
            var result = new Common.Models.CheckerOutput();

            try
            {
                if (container.Permit is null)
                {
                    result.SetAlert(HttpStatusCode.Unauthorized, false, "Permit don't sended in request!");
                }
                else if (UMKBWorker.TryAuth(container, "0") && factory.TryGetInterviewer(UMKBRequests.IdParser.GetNewBigId(container.Lib, container.Id), out var interviewer))
                {
                    // Reached only when TryAuth succeeds and the lookup finds an interviewer;
                    // because of the short-circuit &&, no lookup happens after a failed auth.
                    result.Units = interviewer.GetAllFields(container.Dialog, container.Lang);
                    result.Alert.Ok();
                    interviewer = null;
                }
                else
                {
                    // A failed auth or a missing interviewer ends here, and the input's own alert
                    // is returned unchanged.
                    result.Alert = container.Alert;
                }
            }
            catch (Exception error)
            {
                // The exception message is reported as an internal-server-error alert inside the
                // serialized output.
                result.SetAlert(HttpStatusCode.InternalServerError, false, error.Message);
            }

            return JsonConvert.SerializeObject(result);
        }
    }
}
