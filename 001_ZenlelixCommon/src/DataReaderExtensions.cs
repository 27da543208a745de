using System.Data;

/// <summary>
/// The data reader extensions.
/// </summary>
public static class DataReaderExtensions
{
    /// <summary>
    /// Converts DataReader value into defined generic type or null if database value is DBNull
    /// </summary>
    /// <typeparam name="T">
    /// generic type T
    /// </typeparam>
    /// <param name="reader">
    /// data reader
    /// </param>
    /// <param name="ordinal">
    /// ordinal of column in the Data Reader
    /// </param>
    /// <returns>
    /// Converted value or null
    /// </returns>
    public static T GetValueOrNull<T>(this IDataReader reader, int ordinal) where T : class
    {
        // The cast throws InvalidCastException when the column's runtime type is not T or a
        // subtype of T. It does no conversion, so a string column read as some other reference
        // type fails.
        return reader.IsDBNull(ordinal) ? null : (T)reader.GetValue(ordinal);
    }

    /// <summary>
    /// Converts DataReader value into defined generic type or null
    /// </summary>
    /// <typeparam name="T">
    /// generic type T
    /// </typeparam>
    /// <param name="reader">
    /// data reader
    /// </param>
    /// <param name="ordinal">
    /// ordinal of column in the Data Reader
    /// </param>
    /// <returns>
    /// Converted value or null
    /// </returns>
    public static T? GetValueOrNullable<T>(this IDataReader reader, int ordinal) where T : struct
    {
        // Unboxing needs the exact value type. An Int32 column read as long? throws
        // InvalidCastException, so T must match the provider's column type.
        return reader.IsDBNull(ordinal) ? (T?)null : (T?)reader.GetValue(ordinal);
    }
}
