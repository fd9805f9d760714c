/*
 * Declares an empty probability calculator factory interface and a memberless class that
 * implements it.
 */
namespace OBRALIO.InterviewerEngine.Interfaces
{
    public interface IProbabilityCalculatorFactory
    {
    }
}

namespace OBRALIO.InterviewerEngine.ProbabilityCalculator
{
    public class Factory : Interfaces.IProbabilityCalculatorFactory
    {
    }
}
