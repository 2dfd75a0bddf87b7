/*
 * Holds one token from the tokenizer: its text, the index of its first character in the source
 * string, and its kind; the empty constructor leaves these to be set through the properties.
 */
using System;

public class XmlToken
{
    private string text;
    private int index;
    private XmlTokenType type;

    public XmlToken()
    {
    }

    public XmlToken(string text, int index, XmlTokenType type)
    {
        this.text = text;
        this.index = index;
        this.type = type;
    }

    public string Text
    {
        get
        {
            return text;
        }
        set
        {
            text = value;
        }
    }

    public int Index
    {
        get
        {
            return index;
        }
        set
        {
            index = value;
        }
    }

    public XmlTokenType Type
    {
        get
        {
            return type;
        }
        set
        {
            type = value;
        }
    }
}
