/*
 * Application exception carrying a status, title, details, error code and metadata alongside the
 * message; SetErrorCode returns the same instance so it can be chained when throwing.
 */
using System;

namespace Ralnebex.Core.Exceptions;

public class ExceptionRalnebex : Exception
{
    public string? Status { get; set; }
    public string? Title { get; set; }
    public string? Details { get; set; }
    public string? Code { get; set; }
    public object[]? Meta { get; set; }

    /// <summary>
    /// Title and status are upper-cased, so passing null for either throws.
    /// </summary>
    public ExceptionRalnebex(string message, string? details = null, string status = "ERROR", string title = "EXCEPTION RALNEBEX" ) : base(message)
    {
        Title = title.ToUpper();
        Status = status.ToUpper();
        Details = details;
    }

    public ExceptionRalnebex(string message, string code) : base(message)
    {
        Code = code;
        Status = "ERROR";
        Title = "EXCEPTION RALNEBEX";
    }

    public ExceptionRalnebex() : base() { 
        
    }

    /// <summary>
    /// E.g. throw new ExceptionRalnebex("msg").SetErrorCode("E01", id); meta is stored as given.
    /// </summary>
    public ExceptionRalnebex SetErrorCode(string code, params object[]? meta)
    {
        Code = code;
        Meta = meta;

        return this;
    }
}
