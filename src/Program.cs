/*
 * Calls the product service once to create 1,000,000 products and prints the integer it returns.
 */
using System;

namespace GarmeLin
{
    class Program
    {
        static void Main(string[] args)
        {
            // Binding and address are read from the configuration endpoint with this name.
            Velvaria.ProductServiceClient client = new Velvaria.ProductServiceClient("BasicHttpBinding_IProductService");
            Console.WriteLine(client.CreateProducts(1000000).ToString());
            Console.WriteLine("Kapatmak için bir tuşa basınız");
            Console.ReadLine();
        }
    }
}
