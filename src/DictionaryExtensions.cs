namespace Talrenia.Printing;

public static class DictionaryExtensions
{
    /// <summary>
    /// Instancia no tipado. Obtiene el valor asociado a la clave especificada, o <see langword="default" /> si la clave no existe.
    /// </summary>
    /// <typeparam name="T">El tipo del valor.</typeparam>
    /// <param name="dictionary">The dictionary.</param>
    /// <param name="key">The key.</param>
    public static T Get<T>(this Dictionary<string, object> dictionary, string key)
    {
        // Returns default(T) for a missing key; a present key holding null still goes through the
        // cast, which fails for non-nullable value types.
        return dictionary.Get(key, default(T));
    }

    /// <summary>
    /// Instancia no tipado. Obtiene el valor asociado a la clave especificada, o <paramref name="defaultValue" /> si la clave no existe.
    /// </summary>
    /// <typeparam name="T">El tipo del valor.</typeparam>
    /// <param name="dictionary">The dictionary.</param>
    /// <param name="key">The key.</param>
    /// <param name="defaultValue">The default value.</param>
    public static T Get<T>(this Dictionary<string, object> dictionary, string key, T defaultValue)
    {
        // A stored value of a different type throws InvalidCastException rather than falling back
        // to the default.
        if (dictionary.ContainsKey(key))
            return (T)dictionary[key];
        else
            return defaultValue;
    }
}
