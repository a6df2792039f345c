// Stand-in for the product service that GarmeLin calls: the real one is not in this repository.
// It serves the one operation that the generated proxy calls, over basicHttpBinding, and creates
// the products in memory.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;

namespace ProductService
{
    [ServiceContract]
    public interface IProductService
    {
        [OperationContract(Action = "CreateProducts", ReplyAction = "CreateProductsReply")]
        int CreateProducts(int totalProductCount);
    }

    public class Product
    {
        public int Number;
        public string Name;
    }

    public class ProductService : IProductService
    {
        public const string Address = "http://localhost:8733/ProductService";

        public int CreateProducts(int totalProductCount)
        {
            List<Product> products = new List<Product>();
            for (int i = 1; i <= totalProductCount; i++)
            {
                products.Add(new Product { Number = i, Name = "Product " + i });
            }
            return products.Count;
        }

        public static ServiceHost Open()
        {
            ServiceHost host = new ServiceHost(typeof(ProductService), new Uri(Address));
            host.AddServiceEndpoint(typeof(IProductService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        static void Main(string[] args)
        {
            Open();
            Console.WriteLine("ProductService listening on " + Address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
