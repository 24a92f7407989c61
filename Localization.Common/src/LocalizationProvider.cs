/*
 * Looks up localized strings in a ResourceManager for a settable culture, building dotted keys
 * from namespace, type and name parts. Each overload reaches ResourceManager.GetString with
 * CurrentLanguage, and the formatting and Try variants wrap the three-part lookup.
 */
using System.Globalization;
using System.Resources;
using MvvmCross.Localization;

namespace Localization.Common;

public class LocalizationProvider : ILocalizationProvider, IMvxTextProvider
{
    private readonly ResourceManager _resourceManager;
    
    public CultureInfo CurrentLanguage { get; set; }

    public LocalizationProvider(ResourceManager resourceManager)
    {
        _resourceManager = resourceManager;
        // Defaults to the current UI culture at construction; setting CurrentLanguage later
        // changes every subsequent lookup.
        CurrentLanguage = CultureInfo.CurrentUICulture;
    }

    public string GetText(string namespaceKey, string typeKey, string name)
    {
        var resourceKey = name;

        // Empty parts are skipped, so ("App", "", "Title") gives "App.Title" and ("", "Main",
        // "Title") gives "Main.Title".
        if (!string.IsNullOrEmpty(typeKey))
            resourceKey = $"{typeKey}.{resourceKey}";

        if (!string.IsNullOrEmpty(namespaceKey))
            resourceKey = $"{namespaceKey}.{resourceKey}";
        
        return _resourceManager.GetString(resourceKey, CurrentLanguage);
    }

    public string GetText(string typeKey, string name)
    {
        return GetText(string.Empty, typeKey, name);
    }

    public string GetText(string resolvedKey)
    {
        return _resourceManager.GetString(resolvedKey, CurrentLanguage);
    }

    public string GetText(string namespaceKey, string typeKey, string name, params object[] formatArgs)
    {
        var text = GetText(namespaceKey, typeKey, name);

        // Missing or empty text is returned as is, so string.Format never receives null.
        return string.IsNullOrEmpty(text)
            ? text
            : string.Format(text, formatArgs);
    }

    public bool TryGetText(out string textValue, string namespaceKey, string typeKey, string name)
    {
        textValue = GetText(namespaceKey, typeKey, name);
        // An empty string still counts as found; only a null lookup returns false.
        return textValue != null;
    }

    public bool TryGetText(out string textValue, string namespaceKey, string typeKey, string name, params object[] formatArgs)
    {
        textValue = GetText(namespaceKey, typeKey, name, formatArgs);
        return textValue != null;
    }
}
