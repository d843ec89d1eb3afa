using System;
using Telerik.JustMock;

namespace FutureMocking
{
    class Program
    {
        static void Main(string[] args)
        {
            // Price is public, so the accessor's instance is called directly.
            var accessor = new PrivateAccessor(new PricingEngine());
            var pricingEngine = (PricingEngine) accessor.Instance;
            
            var fakeData = CreateFakeData();
           
            // IgnoreInstance applies this arrangement to every LoanData, including the one Price
            // creates internally, so the engine reads 5 instead of 10.
            Mock.Arrange(() => fakeData.BasePriceRate).IgnoreInstance().Returns(5);

            var result = pricingEngine.Price();

            Console.WriteLine($"${result}");
        }

        private static LoanData CreateFakeData()
        {
            return new LoanData()
            {
                BasePriceRate = 5
            };
        }
    }
    
    public class PricingEngine
    {
        public decimal Price()
        {
            var data = new LoanData()
            {
                BasePriceRate = 10
            };

            // With the arrangement active this yields 5 * 10 = 50, so the program prints "$50".
            return data.BasePriceRate * 10;
        }
    }

    public class LoanData
    {
        public int BasePriceRate { get; set; }
    }
}
