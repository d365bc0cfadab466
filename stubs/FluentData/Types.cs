// Stand-in for FluentData (not served by NuGet): the parameter types, the enums and the row
// reader that the services of ValdaNex, taltevo.service and TalteVo.Services name. Only the members they call.
using System;

namespace FluentData
{
    /// <summary>Type hint of a parameter or column value; the value's own type decides how it is sent.</summary>
    public enum DataTypes
    {
        AnsiString = 0,
        DateTime = 6,
        Object = 13,
        String = 16
    }

    /// <summary>Direction of a parameter; the services only send input parameters.</summary>
    public enum ParameterDirection
    {
        Input = 1
    }

    /// <summary>
    /// The row handed to a mapper. Reading a column by name ignores case; a NULL comes back as
    /// the type's default (null, 0, DateTime.MinValue).
    /// </summary>
    public interface IDataReader
    {
        object this[string name] { get; }
        object GetValue(string name);
        string GetString(string name);
        short GetInt16(string name);
        int GetInt32(string name);
        long GetInt64(string name);
        DateTime GetDateTime(string name);
        DateTime? GetDateTimeNullable(string name);
    }

    public class FluentDataException : Exception
    {
        public FluentDataException(string message) : base(message) { }
        public FluentDataException(string message, Exception inner) : base(message, inner) { }
    }
}

// The services' files name IDataReader and ParameterDirection unqualified while they import both
// System.Data and FluentData. These two global names are found before either import, so those
// files compile unchanged and the names mean FluentData's row reader and parameter direction, as
// they do in the files that import FluentData alone. The mappers get this reader, which derives
// from FluentData.IDataReader, and Parameter takes both directions.

/// <summary>
/// Row reader of FluentData: the type the mappers (Action&lt;T, IDataReader&gt;) are handed. It
/// adds nothing to FluentData.IDataReader, so methods that take either can map rows.
/// </summary>
public interface IDataReader : FluentData.IDataReader
{
}

/// <summary>Direction of a parameter (see FluentData.ParameterDirection).</summary>
public enum ParameterDirection
{
    Input = 1
}
