/*
 * Invokes the protected start action only when Licenses.IsSpLicenceValid, handed the check
 * callback, returns true; nothing runs otherwise.
 */
using System;

namespace SymeRio.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected,
            Action checkSoftwarePotentialLicencing)
        {
            try
            {
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected.Invoke();
                }

            }
            catch (Exception e)
            {
                // Any exception from the check or the start is shown to the user here, not passed
                // to the caller.
                Ac.Gui.Forms.ExceptionHandler.Show(e);
            }
        }
    }
}
