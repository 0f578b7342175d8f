/*
 * Tests for a round trip of client metadata through FileMetadataHelper.Parse and Load. NewMetadata
 * builds two flows whose services share the name GetFacility and whose arguments are out of order,
 * plus one endpoint per given URL. The round trip must keep flow and argument order and required
 * flags, keep a clashing service only in the first flow, and throw on repeated endpoint URLs.
 */
using System.Collections.Generic;
using System.Data;
using Fenrofen.Node.Client.Data;
using Fenrofen.Node.Client.Domain;
using Fenrofen.Node.Client.Metadata;
using Xunit;

namespace Fenrofen.Node.Client.Tests
{
    public class MetadataTests
    {
        /// <summary>
        /// An argument whose name starts with a lower-case "r" is marked required: "rMiddle" gives
        /// true, while "zeta" and "alpha" give false.
        /// </summary>
        private static Service NewService(string name, params string[] args)
        {
            Service service = new Service(name, name + " service");
            service.Args = new List<Arg>();
            foreach (string arg in args)
                service.Args.Add(new Arg(arg, arg.StartsWith("r")));
            return service;
        }

        private static NodeClientMetadata NewMetadata(params string[] endpointUrls)
        {
            // The apostrophe in the flow id checks that quoting survives Parse and Load.
            Flow first = new Flow("O'Neil");
            first.Services = new List<Service> { NewService("GetFacility", "zeta", "alpha", "rMiddle") };
            Flow second = new Flow("FRS");
            second.Services = new List<Service> { NewService("GetFacility", "other"), NewService("GetSite") };

            NodeClientMetadata meta = new NodeClientMetadata();
            meta.Flows = new List<Flow> { first, second };
            meta.Endpoints = new List<NodeEndpoint>();
            foreach (string url in endpointUrls)
                meta.Endpoints.Add(new NodeEndpoint(url, "V2"));
            return meta;
        }

        [Fact]
        public void RoundTripKeepsTheFirstFlowsServiceAndTheParameterOrder()
        {
            // Parse turns the object into its stored form, and Load turns that form back into a
            // new object.
            NodeClientMetadata restored = FileMetadataHelper.Load(FileMetadataHelper.Parse(NewMetadata("http://localhost/a", "http://localhost/b")));

            Assert.Equal(new[] { "O'Neil", "FRS" }, restored.Flows.ConvertAll(delegate(Flow f) { return f.Id; }));
            // Assert.Single also proves that no extra service was added to the first flow.
            Service kept = Assert.Single(restored.Flows[0].Services);
            Assert.Equal("GetFacility service", kept.Description);
            Assert.Equal(new[] { "zeta", "alpha", "rMiddle" }, kept.Args.ConvertAll(delegate(Arg a) { return a.Name; }));
            Assert.Equal(new[] { false, false, true }, kept.Args.ConvertAll(delegate(Arg a) { return a.Required; }));
            // The second flow's GetFacility is dropped because the first flow already holds that
            // name; only GetSite is left.
            Assert.Equal("GetSite", Assert.Single(restored.Flows[1].Services).Name);
            Assert.Equal(new[] { "http://localhost/a", "http://localhost/b" }, restored.Endpoints.ConvertAll(delegate(NodeEndpoint e) { return e.Id; }));
            Assert.Equal("V2", restored.Endpoints[0].Version);
        }

        [Fact]
        public void DuplicateEndpointIsRefusedWhenConstraintsComeBackOn()
        {
            // Two endpoints with the same URL make Parse throw ConstraintException.
            Assert.Throws<ConstraintException>(delegate { FileMetadataHelper.Parse(NewMetadata("http://localhost/a", "http://localhost/a")); });
        }
    }
}
