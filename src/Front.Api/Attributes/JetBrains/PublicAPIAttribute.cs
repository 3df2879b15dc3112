/*
 * Declares an empty sealed attribute that carries no data or behavior.
 */
using System;

namespace Brarovo.Front.Api.Attributes.JetBrains
{
    public sealed class PublicAPIAttribute : Attribute
    {
    }
}
