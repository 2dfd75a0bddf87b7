using System;


public enum XmlTokenType
{
    /// <summary>
    /// None is the default (0) value, so an unset token type reads as invalid.
    /// </summary>
    None,           // An invalid/unrecognized token type
    SpecialChar,    // Special characters
    Escape,         // An escape sequence
    Comment,        // A comment
    Element,        // An element ie: <foobar
    Attribute,      // An attribute ie: x=
    Value,          // A value ie: "4"
};
