/*
 * Has the same caption-plus-callback shape as Button, for a closed order. PerformAction hands the
 * order, cash register and view manager to the stored callback in that order.
 */
using System;
using Brarovo.Front.Api.Attributes.JetBrains;
using Brarovo.Front.Api.Data.Device;
using Brarovo.Front.Api.Data.Orders;

namespace Brarovo.Front.Api.UI
{
    public sealed class ButtonOnClosedOrderView : MarshalByRefObject
    {
        public string Caption => caption;

        private readonly string caption;
        private readonly Action<IOrder, ICashRegisterInfo, IViewManager> action;

        /// <summary>
        /// Returning null gives the object no remoting lease, so proxies held in another
        /// application domain stay valid for the object's whole life.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public ButtonOnClosedOrderView(string caption, Action<IOrder, ICashRegisterInfo, IViewManager> action)
        {
            this.caption = caption;
            this.action = action;
        }

        public void PerformAction(IOrder closedOrder,
            ICashRegisterInfo cashRegister,
            [NotNull] IViewManager viewManager)
        {
            // Arguments are forwarded unchanged; closedOrder and cashRegister are not null-checked
            // before the call.
            action.Invoke(closedOrder, cashRegister, viewManager);
        }
    }
}
