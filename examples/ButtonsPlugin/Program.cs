using System;
using Brarovo.Front.Api.Extensions;
using Brarovo.Front.Stubs;

namespace Brarovo.Front.Examples.ButtonsPlugin
{
    public static class Program
    {
        public static void Main()
        {
            var front = new FrontHost();
            var pastOrderId = Guid.NewGuid();

            // As a plugin would: one button of each kind, through the extension methods.
            var added = new[]
            {
                front.AddButton("Hello", (viewManager, printer) =>
                    Console.WriteLine($"Hello pressed: {viewManager.GetType().Name}, {printer.GetType().Name}")),
                front.AddButtonOnClosedOrderView("Reprint", (order, cashRegister, viewManager) =>
                    Console.WriteLine($"Reprint pressed: {order.GetType().Name}, {cashRegister.GetType().Name}, {viewManager.GetType().Name}")),
                front.AddButtonOnPastOrderView("History", (orderId, cashRegister, viewManager) =>
                    Console.WriteLine($"History pressed: order {orderId}, {cashRegister.GetType().Name}, {viewManager.GetType().Name}")),
            };

            front.Press("Hello");
            // The closed-order press needs some order object, and the host's public StubOrder
            // class serves as one.
            front.PressOnClosedOrder("Reprint", new FrontHost.StubOrder());
            front.PressOnPastOrder("History", pastOrderId);

            foreach (var button in added)
            {
                button.Dispose();
            }

            Console.WriteLine($"Buttons the Front still shows: {front.ShownButtonCount}");
        }
    }
}
