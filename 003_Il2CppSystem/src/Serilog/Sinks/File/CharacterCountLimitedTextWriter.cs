/*
 * Wraps another TextWriter and passes writes on only while a character budget, set at
 * construction, stays non-negative. A write that would overdraw it is dropped whole and the budget
 * is pinned at zero. Encoding, flushing and disposal all go to the wrapped writer.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace Serilog.Sinks.File
{
    sealed class CharacterCountLimitedTextWriter : TextWriter
    {
        readonly TextWriter _outputWriter;
        long _remainingCharacters;

        public CharacterCountLimitedTextWriter(TextWriter outputWriter, long remainingCharacters)
        {
            if (outputWriter == null) throw new ArgumentNullException(nameof(outputWriter));
            _outputWriter = outputWriter;
            _remainingCharacters = remainingCharacters;
        }

        public override Encoding Encoding => _outputWriter.Encoding;

        protected override void Dispose(bool disposing)
        {
            // Disposing this writer also disposes the wrapped one, so it takes ownership of it.
            if (disposing)
                _outputWriter.Dispose();

            base.Dispose(disposing);
        }

        public override void Write(char value)
        {
            // Decrementing first reserves the character atomically: a budget of 1 gives 0 and
            // writes, and the next call gives -1 and drops.
            if (Interlocked.Decrement(ref _remainingCharacters) >= 0)
            {
                _outputWriter.Write(value);
            }
            else
            {
                Interlocked.Exchange(ref _remainingCharacters, 0);
            }
        }

        public override void Write(char[] buffer, int index, int count)
        {
            // A block is written whole or not at all: a budget of 5 with a count of 8 gives -3, so
            // nothing is written and the budget resets to zero.
            if (Interlocked.Add(ref _remainingCharacters, -count) >= 0)
            {
                _outputWriter.Write(buffer, index, count);
            }
            else
            {
                Interlocked.Exchange(ref _remainingCharacters, 0);
            }
        }

        public override void Flush()
        {
            _outputWriter.Flush();
        }
    }
}
