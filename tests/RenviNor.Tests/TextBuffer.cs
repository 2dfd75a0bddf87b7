/*
 * Backs a Moq mock of IVsTextLines with a string, splitting it into lines at each '\n' and turning
 * line and index pairs into string offsets. Every setup reads Text at call time, so text written
 * by ReplaceLines is seen by later calls, and each call returns 0.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.TextManager.Interop;
using Moq;

namespace RenviNor.Tests
{
    /// <summary>A stand-in for Visual Studio's text buffer of a document: the lines of a string.</summary>
    internal sealed class TextBuffer
    {
        /// <summary>
        /// Moq's Returns needs a delegate whose parameters match the out parameters, which Func
        /// cannot express.
        /// </summary>
        private delegate int LineCount(out int count);
        private delegate int LastLine(out int line, out int length);
        private delegate int LineLength(int line, out int length);
        private delegate int LineText(int startLine, int startIndex, int endLine, int endIndex, out string text);

        public TextBuffer(string text)
        {
            this.Text = text;
            Mock<IVsTextLines> mock = new Mock<IVsTextLines>();
            mock.Setup(b => b.GetLineCount(out It.Ref<int>.IsAny)).Returns(new LineCount((out int count) => { count = this.Lines.Length; return 0; }));
            mock.Setup(b => b.GetLastLineIndex(out It.Ref<int>.IsAny, out It.Ref<int>.IsAny)).Returns(new LastLine((out int line, out int length) =>
            {
                // Text ending in '\n' has an empty last line, so its length is 0.
                line = this.Lines.Length - 1;
                length = this.Lines[line].Length;
                return 0;
            }));
            mock.Setup(b => b.GetLengthOfLine(It.IsAny<int>(), out It.Ref<int>.IsAny)).Returns(new LineLength((int line, out int length) => { length = this.Lines[line].Length; return 0; }));
            mock.Setup(b => b.GetLineText(It.IsAny<int>(), It.IsAny<int>(), It.IsAny<int>(), It.IsAny<int>(), out It.Ref<string>.IsAny))
                .Returns(new LineText((int startLine, int startIndex, int endLine, int endIndex, out string text) =>
                {
                    // For "ab\ncd", the range from (0,1) to (1,1) gives offsets 1 and 4, so the
                    // text is "b\nc".
                    int start = this.Offset(startLine, startIndex);
                    text = this.Text.Substring(start, this.Offset(endLine, endIndex) - start);
                    return 0;
                }));
            mock.Setup(b => b.ReplaceLines(It.IsAny<int>(), It.IsAny<int>(), It.IsAny<int>(), It.IsAny<int>(), It.IsAny<IntPtr>(), It.IsAny<int>(), It.IsAny<TextSpan[]>()))
                .Returns((int startLine, int startIndex, int endLine, int endIndex, IntPtr text, int length, TextSpan[] changed) =>
                {
                    int start = this.Offset(startLine, startIndex);
                    // The inserted text is read as length characters from the pointer, then
                    // spliced between the start offset and the end offset.
                    this.Text = this.Text.Substring(0, start) + Marshal.PtrToStringAuto(text, length) + this.Text.Substring(this.Offset(endLine, endIndex));
                    return 0;
                });
            this.Buffer = mock.Object;
        }

        public IVsTextLines Buffer { get; private set; }

        public string Text { get; set; }

        private string[] Lines
        {
            // The split runs on every call; a '\r' before a '\n' stays part of its line and counts
            // in its length.
            get { return this.Text.Split('\n'); }
        }

        /// <summary>
        /// Each earlier line adds its length plus one for its '\n'; for "ab\ncd", position (1,1)
        /// gives 3 + 1 = 4.
        /// </summary>
        private int Offset(int line, int index)
        {
            string[] lines = this.Lines;
            int offset = 0;
            for (int i = 0; i < line; i++)
                offset += lines[i].Length + 1;
            return offset + index;
        }
    }
}
