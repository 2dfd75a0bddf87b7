using System;
using System.Collections.Generic;

public class XmlTokenizer
{
    /// <summary>
    /// Returns tokens in source order; an empty string gives an empty list and a null string throws
    /// NullReferenceException.
    /// </summary>
    public static List<XmlToken> Tokenize(string str)
    {
        return LoopTokenize(str);
    }

    /// <summary>
    /// Single pass over four state flags; buff holds the current run and indexAt the offset where
    /// it began.
    /// </summary>
    private static List<XmlToken> LoopTokenize(string str)
    {
        var buff = new List<char>();
        var tokens = new List<XmlToken>();
        int indexAt = 0;
        bool inElement = false;
        bool inComment = false;
        bool inString = false;
        bool inAttribute = false;
        for (int i = 0; i < str.Length; i++)
        {
            var c = str[i];

            // Skipped without shifting indexes, so later tokens still point into the original
            // string.
            if (c == '\uFEFF') // Byte order mark
            {
                continue;
            }
            else if (c == '&') // Escaped character, such as &amp;
            {
                // Flush what has been collected so far
                if (buff.Count > 0)
                {
                    // '&' is tested before every state, so escapes also split strings and
                    // comments; the pending run is flushed with the current state's type.
                    var pending = new XmlToken()
                    {
                        Index = indexAt,
                        Text = new string(buff.ToArray())
                    };
                    tokens.Add(pending);
                    buff.Clear();
                    if (inString)
                    {
                        pending.Type = XmlTokenType.Value;
                    }
                    else if (inComment)
                    {
                        pending.Type = XmlTokenType.Comment;
                    }
                    else if (inElement)
                    {
                        pending.Type = inAttribute ? XmlTokenType.Attribute : XmlTokenType.Element;
                    }
                    else
                    {
                        pending.Type = XmlTokenType.None;
                    }
                }

                buff.Add('&');
                var escape = new XmlToken()
                {
                    Type = XmlTokenType.Escape,
                    Index = i
                };
                // Only letters and digits form the escape name. For "&#38;" the '#' stops it, so
                // the escape token is just "&" and "#38;" is handled by the current state.
                i++;
                while (i < str.Length && char.IsLetterOrDigit(str[i]))
                {
                    buff.Add(str[i]);
                    i++;
                }
                if (i < str.Length && str[i] == ';')
                {
                    buff.Add(';');
                }
                else
                {
                    i--; // Let the following character be handled by the loop
                }
                escape.Text = new string(buff.ToArray());
                buff.Clear();
                tokens.Add(escape);
            }
            else if (inString) // This means been "..."
            {
                if (buff.Count == 0) indexAt = i;
                // The closing quote belongs to no token; an empty "" still yields an empty Value
                // token indexed at that quote.
                if (c == '"') // Attribute's value
                {
                    inString = false;
                    var token = new XmlToken()
                    {
                        Type = XmlTokenType.Value,
                        Index = indexAt,
                        Text = new string(buff.ToArray())
                    };
                    tokens.Add(token);
                   
                    buff.Clear();
                }
                else
                {
                    buff.Add(c);
                }                
            }
            else if (inComment) // Comment
            {
                if (buff.Count == 0) indexAt = i; // To get the begining point of the token
                buff.Add(c);
                if (i + 2 < str.Length)
                {
                    // For "<!--ab-->" the Comment text is "ab-": the first dash of the closer is
                    // already in buff and the jump skips "->".
                    if (c == '-' && str[i + 1] == '-' && str[i + 2] == '>') // End of the comment
                    {
                        inComment = false;
                        i = i + 2; // To jump over the following characters of the comment end
                    }
                }
                else if (i == str.Length - 1)
                {
                    // The text ends inside the comment, so no closer can follow; the Comment
                    // token is emitted now, with the last character.
                    inComment = false;
                }

                
                // To collect the comment string in all situation
                // It's the time to do so as soon as the end of file or comment been collected
                if (!inComment)
                {
                    var token = new XmlToken()
                    {
                        Type = XmlTokenType.Comment,
                        Index = indexAt,
                        Text = new string(buff.ToArray())
                    };
                    tokens.Add(token);
                    buff.Clear();
                }                
            }
            else
            {
                if (inElement) // In the tag
                {
                    // Names hold only letters and digits, so ':', '.', '_' and '-' inside a name
                    // split it and are emitted as SpecialChar.
                    if (char.IsLetterOrDigit(c)) // To build the name of element or attribute
                    {
                        if (buff.Count == 0) indexAt = i;
                        buff.Add(c);
                    }
                    else // End of the name of element or attribute
                    {
                        if (buff.Count > 0)
                        {
                            var token = new XmlToken()
                            {
                                Text = new string(buff.ToArray()),                                
                            };
                            buff.Clear();
                            token.Index = indexAt;
                            // inAttribute turns on at the first whitespace in a tag, so in "<a b="
                            // the name a is an Element and b an Attribute.
                            if (inAttribute)
                            {
                                token.Type = XmlTokenType.Attribute;
                            }
                            else
                            {
                                token.Type = XmlTokenType.Element;
                            }
                            
                            tokens.Add(token);
                        }


                        if (c == '-') // REMARK
                        {
                            // Looks back for "<!" and ahead for the second dash, which i++ skips
                            // so no token holds it.
                            if (i - 2 >= 0 && i + 1 < str.Length && str[i - 2] == '<' && str[i - 1] == '!' && str[i + 1] == '-')
                            {
                                inElement = false;
                                inComment = true;
                                i++;
                            }
                        }
                        else if (c == '>') // END of the end tag
                        {
                            inElement = false;
                            inAttribute = false;
                        }
                        else if (c == '<') // BEGIN of the end tag
                        {
                            inAttribute = false;
                        }                        
                        else if (c == '"') // Attribute values
                        {                           
                            inString = true;
                        }

                        // To collect the element string in all situation.
                        if (char.IsWhiteSpace(c))
                        {
                            // Whitespace is dropped and switches to attribute names; every other
                            // separator, including '=', '/', '"', '<' and '>', becomes a
                            // one-character SpecialChar.
                            inAttribute = true;
                        }
                        else
                        {
                            tokens.Add(new XmlToken(c.ToString(), i, XmlTokenType.SpecialChar));
                        }
                    }
                }
                else if (c == '<')
                {
                    if (buff.Count > 0)
                    {
                        var token = new XmlToken()
                        {
                            Index = indexAt,
                            Text = new string(buff.ToArray()),
                            Type = XmlTokenType.None
                        };
                        tokens.Add(token);
                        buff.Clear();
                    }
                    inElement = true;
                    tokens.Add(new XmlToken("<", i, XmlTokenType.SpecialChar));
                }
                else
                {
                    if (buff.Count == 0) indexAt = i;
                    buff.Add(c);
                }
            }
        }

        // A run still open at the end takes the current state's type; an unterminated string ends
        // as a Value.
        if (buff.Count > 0)
        {
            var token = new XmlToken()
            {
                Index = indexAt,
                Text = new string(buff.ToArray())
            };
            tokens.Add(token);
            buff.Clear();
            if (inString) // The last one should be a string
            {
                token.Type = XmlTokenType.Value;                
            }
            else if (inComment) // The last one might still be a REMARK
            {
                token.Type = XmlTokenType.Comment;
            }
            else if (inElement) // In the tag
            {
                if (inAttribute)
                {
                    token.Type = XmlTokenType.Attribute;
                }
                else
                {
                    token.Type = XmlTokenType.Element;
                }
            }
            else
            {
                token.Type = XmlTokenType.None;
            }
        }

        return tokens;
    }
}
