// Stand-in for MvvmCross's localization interfaces and language binder (MvvmCross is not served by NuGet).
namespace MvvmCross.Localization
{
    public interface IMvxTextProvider
    {
        string GetText(string namespaceKey, string typeKey, string name);

        string GetText(string namespaceKey, string typeKey, string name, params object[] formatArgs);

        bool TryGetText(out string textValue, string namespaceKey, string typeKey, string name);

        bool TryGetText(out string textValue, string namespaceKey, string typeKey, string name, params object[] formatArgs);
    }

    public interface IMvxLanguageBinder
    {
        string GetText(string entryKey);
    }

    /// <summary>
    /// Looks texts up for one namespace and type through the IMvxTextProvider registered in the container.
    /// </summary>
    public class MvxLanguageBinder : IMvxLanguageBinder
    {
        private readonly string _namespaceName;
        private readonly string _typeName;

        public MvxLanguageBinder(string namespaceName, string typeName)
        {
            _namespaceName = namespaceName;
            _typeName = typeName;
        }

        public string GetText(string entryKey)
        {
            return Mvx.IoCProvider.Resolve<IMvxTextProvider>().GetText(_namespaceName, _typeName, entryKey);
        }
    }
}
