/*
 * Describes one document entry for an order, with title, type, language list and URL; Action is a
 * UI command kept out of JSON.
 */
namespace CommonCore.Models
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class OrderDocument
    {
        public string Title { get; set; }

        public OrderDocumentType Type { get; set; }

        public List<DocumentsLanguageModel> LanguagesList { get; set; }

        public string DocumentURL { get; set; }

        [JsonIgnore]
        public System.Windows.Input.ICommand Action { get; set; }
    }
}
