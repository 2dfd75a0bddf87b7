namespace RenviNor.ManifestEditor
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The editor pane's XML box: a rich text box that colours its text by the token types of XmlTokenizer.
    /// </summary>
    public class EditorControl : RichTextBox
    {
        /// <summary>
        /// Set while the text is coloured, so the selection moves made for it raise no events.
        /// </summary>
        private bool colouring;

        /// <summary>
        /// The colour of each token type, indexed by the type's value.
        /// </summary>
        private static readonly Color[] TokenColors =
        {
            Color.Black,                    // None
            Color.Blue,                     // SpecialChar
            Color.Gray,                     // Escape
            Color.Green,                    // Comment
            Color.FromArgb(163, 21, 21),    // Element
            Color.Red,                      // Attribute
            Color.Blue,                     // Value
        };

        /// <summary>
        /// Gets the colour that a token type is shown in.
        /// </summary>
        public static Color GetTokenColor(XmlTokenType type)
        {
            return TokenColors[(int)type];
        }

        /// <summary>
        /// Finds text as RichTextBox.Find does, and selects the match: the find target goes on from the selection.
        /// </summary>
        public new int Find(string str, int start, int end, RichTextBoxFinds options)
        {
            int index = base.Find(str, start, end, options);
            if (index >= 0)
            {
                this.Select(index, str.Length);
            }

            return index;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (this.colouring)
            {
                return;
            }

            this.Colour();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// The colours are applied again once the window exists, since creating it may drop them.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.Colour();
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!this.colouring)
            {
                base.OnSelectionChanged(e);
            }
        }

        /// <summary>
        /// Colours every token, then puts the selection back.
        /// </summary>
        private void Colour()
        {
            int selectionStart = this.SelectionStart;
            int selectionLength = this.SelectionLength;
            try
            {
                this.colouring = true;
                foreach (XmlToken token in XmlTokenizer.Tokenize(this.Text))
                {
                    this.Select(token.Index, token.Text.Length);
                    this.SelectionColor = GetTokenColor(token.Type);
                }

                this.Select(selectionStart, selectionLength);
            }
            finally
            {
                this.colouring = false;
            }
        }
    }
}
