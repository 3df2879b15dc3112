/*
 * A marshal-by-reference object holding a caption and a callback. Its PerformAction passes a past
 * order's Guid, the cash register and the view manager to the stored delegate.
 */
using System;
using Brarovo.Front.Api.Attributes.JetBrains;
using Brarovo.Front.Api.Data.Device;

namespace Brarovo.Front.Api.UI
{
    public sealed class ButtonOnPastOrderView : MarshalByRefObject
    {
        public string Caption => caption;

        private readonly string caption;
        private readonly Action<Guid, ICashRegisterInfo, IViewManager> action;

        /// <summary>
        /// A null lifetime service means a lease timeout never releases the object while remote
        /// references to it exist.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public ButtonOnPastOrderView(string caption,
            Action<Guid, ICashRegisterInfo, IViewManager> action)
        {
            this.caption = caption;
            this.action = action;
        }

        public void PerformAction(Guid pastOrderId, ICashRegisterInfo cashRegister, [NotNull] IViewManager viewManager)
        {
            // There is no null check on the delegate or on cashRegister; the values go through
            // unchanged.
            action.Invoke(pastOrderId, cashRegister, viewManager);
        }
    }
}
