/*
 * Immutable, serializable dialog result holding one string that is set once in the constructor.
 */
using System;
using Brarovo.Front.Api.Attributes.JetBrains;

namespace Brarovo.Front.Api.Data.View
{
    [Serializable]
    public sealed class NumericStringInputDialogResult : IInputDialogResult
    {
        public NumericStringInputDialogResult(string numericString)
        {
            // The value is stored as given; null, empty or non-digit text is not rejected.
            NumericString = numericString;
        }

        [PublicAPI]
        public string NumericString { get; }
    }
}
