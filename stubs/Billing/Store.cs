// Stand-in for the app store's billing service, which is not rebuilt here. It answers that the
// purchase was not paid; only a test's own call can make it answer paid.
using System;

namespace Billing {
    public static class Store {
        internal static bool answersPaid;

        public static void Buy(string productId, Action<bool> onResult) {
            Console.WriteLine(answersPaid ? "Store: " + productId + " paid" : "Store: " + productId + " not bought: the purchase was not made");
            onResult(answersPaid);
        }
    }
}
