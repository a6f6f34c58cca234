/*
 * Acts as a Revit failures preprocessor: it walks the transaction's failure messages and asks for
 * rollback at the first one that has had three or more resolution attempts or is the family
 * CannotMakeTypeCB failure, otherwise it lets failure processing continue.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;



namespace RalreVex.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor

    {
        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> failureMessages = failuresAccessor.GetFailureMessages();

            int maxtries = 3;
            foreach(var failureMessage in failureMessages)
            {

                // The attempt check runs first, so a message past three attempts rolls back with
                // the dialog, even if it is CannotMakeTypeCB.
                if (failuresAccessor.GetAttemptedResolutionTypes(failureMessage).Count >= maxtries)
                {
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;

                }
                // This failure rolls back without a dialog.
                if (failureMessage.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }

          
            // Reached only when no message matched, including an empty list.
            return FailureProcessingResult.Continue;
        }
    }

}
