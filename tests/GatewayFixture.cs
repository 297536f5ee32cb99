using System;
using System.Net;
using GatewayStandIn;
using Xunit;

/// <summary>
/// The gateway stand-in on a free loopback port, set as the default proxy as http_proxy sets it
/// for the program.
/// </summary>
public sealed class GatewayFixture : IDisposable
{
    private readonly IWebProxy _previousProxy = WebRequest.DefaultWebProxy;

    public Gateway Gateway { get; } = new Gateway();

    public GatewayFixture()
    {
        Gateway.Start(0);
        WebRequest.DefaultWebProxy = new WebProxy(Gateway.ProxyUrl);
    }

    public void Dispose()
    {
        WebRequest.DefaultWebProxy = _previousProxy;
        Gateway.Stop();
    }
}

[CollectionDefinition("Gateway")]
public class GatewayCollection : ICollectionFixture<GatewayFixture>
{
}
