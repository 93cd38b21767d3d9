using EnvDTE;
using RMSLib;

namespace Privaro.CYSARIO.VSRTE.Services.Semantic
{
    /// <summary>
    /// This interface describes the contract between a Semantic Checker component and the UI component which performs the
    /// gathering of elements up to a containment namespace.
    /// </summary>
    public interface ISemanticChecker
    {
        /// <summary>
        /// This function is called when the Semantic Navigator wants to perform a check.
        /// </summary>
        /// <param name="rmsElements">This is the normalized collection of model elements with which to work.</param>
        void EvaluateSelection(RMSElements rmsElements);
    }
}
