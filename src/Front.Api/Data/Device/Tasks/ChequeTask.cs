/*
 * Declares an empty sealed class marked Serializable, without any members.
 */
using System;

namespace Brarovo.Front.Api.Data.Device.Tasks
{
    [Serializable]
    public sealed class ChequeTask
    {
    }
}
