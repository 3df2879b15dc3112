/*
 * Declares an empty sealed class marked Serializable and holding no data.
 */
using System;

namespace Brarovo.Front.Api.Data.Device.Results
{
    [Serializable]
    public sealed class PostResult
    {
    }
}
