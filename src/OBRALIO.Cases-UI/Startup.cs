/*
 * Registers the interviewer engine services, where the interviewer factory and probability
 * calculator factory are shared singletons, while interviewer state and wrapper objects are
 * created anew on every resolve.
 */
using OBRALIO.InterviewerEngine;
using OBRALIO.InterviewerEngine.Interfaces;
using OBRALIO.InterviewerEngine.ProbabilityCalculator;
using Microsoft.Extensions.DependencyInjection;

namespace OBRALIO.Cases.InterviewerControllers
{
    public static class UI
    {
        public static void ConfigureServices(IServiceCollection services)
        {
            services.AddSingleton<Interviewer.Factory>();
            services.AddSingleton<IProbabilityCalculatorFactory, Factory>();
            services.AddTransient<InterviewerState>();
            services.AddTransient<InterviewerWrapper>();
        }
    }
}
