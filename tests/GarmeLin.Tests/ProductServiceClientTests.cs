/*
 * Tests the product-service client against the in-memory service, which a class fixture opens on
 * localhost before these tests and closes after them. A helper makes the event-based asynchronous
 * call blocking, one test runs the client program's entry point and captures its console output,
 * and one aims the client at an unused port to check that both call styles fail.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using GarmeLin.Velvaria;
using Xunit;

namespace GarmeLin.Tests
{
    public class ServiceHostFixture : IDisposable
    {
        /// <summary>
        /// Opening in the field initializer means the host listens on port 8733 as soon as xUnit
        /// constructs the fixture.
        /// </summary>
        private readonly ServiceHost host = ProductService.ProductService.Open();

        public void Dispose()
        {
            host.Close();
        }
    }

    public class ProductServiceClientTests : IClassFixture<ServiceHostFixture>
    {
        private static CreateProductsCompletedEventArgs CreateProductsAsync(ProductServiceClient client, int count, object userState)
        {
            CreateProductsCompletedEventArgs completed = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // The handler stores the arguments before signalling, so after the wait returns, the
            // arguments are already set.
            client.CreateProductsCompleted += (sender, e) => { completed = e; done.Set(); };
            client.CreateProductsAsync(count, userState);
            // The 60-second limit makes a missing completion fail the test instead of hanging it.
            Assert.True(done.WaitOne(TimeSpan.FromSeconds(60)));
            return completed;
        }

        [Fact]
        public void MainPrintsTheCountThatTheServiceReportsThenThePrompt()
        {
            StringWriter output = new StringWriter();
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            Console.SetOut(output);
            Console.SetIn(new StringReader(""));
            try
            {
                typeof(ProductServiceClient).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring in finally keeps the real console for later tests even if Main throws.
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            // The service returns the count it is asked for, so 1000000 here means Main requested
            // one million products.
            Assert.Equal("1000000" + Environment.NewLine + "Kapatmak için bir tuşa basınız" + Environment.NewLine, output.ToString());
        }

        [Fact]
        public void CreateProductsAsyncCompletesWithTheCountAndUserState()
        {
            object userState = new object();
            CreateProductsCompletedEventArgs e = CreateProductsAsync(new ProductServiceClient("BasicHttpBinding_IProductService"), 3, userState);
            Assert.Null(e.Error);
            Assert.Equal(3, e.Result);
            Assert.Same(userState, e.UserState);
        }

        [Fact]
        public void CallsToAnAddressWithNothingListeningFail()
        {
            // Port 8734 differs from the fixture's 8733, so nothing answers there.
            ProductServiceClient client = new ProductServiceClient("BasicHttpBinding_IProductService", "http://localhost:8734/ProductService");
            Assert.ThrowsAny<CommunicationException>(() => client.CreateProducts(1));
            CreateProductsCompletedEventArgs e = CreateProductsAsync(new ProductServiceClient("BasicHttpBinding_IProductService", "http://localhost:8734/ProductService"), 1, null);
            Assert.NotNull(e.Error);
            Assert.ThrowsAny<Exception>(() => e.Result);
        }
    }
}
