using System;
using Brarovo.Front.Api.Data.Device;
using Brarovo.Front.Api.Data.Orders;
using Brarovo.Front.Api.Extensions;
using Brarovo.Front.Api.UI;
using Brarovo.Front.Stubs;
using Xunit;

namespace Brarovo.Front.Api.Tests
{
    public class PluginIntegrationServiceExtensionsTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so every test starts with
        /// its own host and no buttons left over from another test.
        /// </summary>
        private readonly FrontHost front = new FrontHost();

        [Fact]
        public void AddButton_PressRunsActionWithFrontsViewManagerAndPrinter()
        {
            // The captures start as null, so if the press never reaches the action, the Same
            // checks fail against the host's objects.
            IViewManager receivedViewManager = null;
            IReceiptPrinter receivedPrinter = null;
            front.AddButton("Hello", (viewManager, printer) =>
            {
                receivedViewManager = viewManager;
                receivedPrinter = printer;
            });

            front.Press("Hello");

            Assert.Same(front.ViewManager, receivedViewManager);
            Assert.Same(front.Printer, receivedPrinter);
        }

        [Fact]
        public void AddButtonOnClosedOrderView_PressRunsActionWithOrderCashRegisterAndViewManager()
        {
            var closedOrder = new FrontHost.StubOrder();
            IOrder receivedOrder = null;
            ICashRegisterInfo receivedCashRegister = null;
            IViewManager receivedViewManager = null;
            front.AddButtonOnClosedOrderView("Reprint", (order, cashRegister, viewManager) =>
            {
                receivedOrder = order;
                receivedCashRegister = cashRegister;
                receivedViewManager = viewManager;
            });

            front.PressOnClosedOrder("Reprint", closedOrder);

            Assert.Same(closedOrder, receivedOrder);
            Assert.Same(front.CashRegister, receivedCashRegister);
            Assert.Same(front.ViewManager, receivedViewManager);
        }

        [Fact]
        public void AddButtonOnPastOrderView_PressRunsActionWithOrderIdCashRegisterAndViewManager()
        {
            var pastOrderId = Guid.NewGuid();
            // Guid is a value type, so the capture starts as Empty and the check below uses Equal
            // rather than Same; if the action never runs, Empty differs from the freshly made id.
            var receivedOrderId = Guid.Empty;
            ICashRegisterInfo receivedCashRegister = null;
            IViewManager receivedViewManager = null;
            front.AddButtonOnPastOrderView("History", (orderId, cashRegister, viewManager) =>
            {
                receivedOrderId = orderId;
                receivedCashRegister = cashRegister;
                receivedViewManager = viewManager;
            });

            front.PressOnPastOrder("History", pastOrderId);

            Assert.Equal(pastOrderId, receivedOrderId);
            Assert.Same(front.CashRegister, receivedCashRegister);
            Assert.Same(front.ViewManager, receivedViewManager);
        }

        [Fact]
        public void Buttons_DoNotExpireWhileTheFrontHoldsThem()
        {
#pragma warning disable SYSLIB0010 // the Front runs plugins on .NET Framework, where remoting calls this
            // In .NET remoting, a null lifetime service gives the object a lease that never
            // expires, so a proxy to the button stays usable for as long as it is held.
            Assert.Null(new Button("Hello", (viewManager, printer) => { }).InitializeLifetimeService());
            Assert.Null(new ButtonOnClosedOrderView("Reprint", (order, cashRegister, viewManager) => { }).InitializeLifetimeService());
            Assert.Null(new ButtonOnPastOrderView("History", (orderId, cashRegister, viewManager) => { }).InitializeLifetimeService());
#pragma warning restore SYSLIB0010
        }
    }
}
