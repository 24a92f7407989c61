/*
 * Pairs a language enum value with its string form.
 */
namespace CommonCore
{
    public class DocumentsLanguageModel
    {
        public string LanguageAsString { get; set; }

        public CommonLanguages Language { get; set; }
    }
}
