/*
 * Carries an operation's outcome as a success flag plus a translated error message.
 */
namespace PatientsCore.Rest
{
    public class ActionResult
    {
        public string TranslatedErrorMessage { get; set; }

        public bool Success { get; set; }
    }
}
