/*
 * Tests for SerializationHelper on a small public type: serializing and deserializing restores the
 * fields, and elements the type does not declare go to OnUnknownElementEvent subscribers instead
 * of failing.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using Fenrofen.Node.Client.Utility;
using Xunit;

namespace Fenrofen.Node.Client.Tests
{
    /// <summary>
    /// Public fields with no attributes, so the serializer maps them by name to the elements Name
    /// and Employees.
    /// </summary>
    public class Facility
    {
        public string Name;
        public int Employees;
    }

    public class SerializationHelperTests
    {
        [Fact]
        public void RoundTripGivesBackTheObject()
        {
            SerializationHelper<Facility> helper = new SerializationHelper<Facility>();
            Facility facility = new Facility();
            facility.Name = "Riverside";
            facility.Employees = 12;

            // Serialize returns bytes; once decoded, the leading byte-order mark is trimmed so the
            // text begins with the XML declaration.
            Facility restored = helper.Deserialize(Encoding.UTF8.GetString(helper.Serialize(facility)).TrimStart('\uFEFF'));

            Assert.Equal("Riverside", restored.Name);
            Assert.Equal(12, restored.Employees);
        }

        [Fact]
        public void UnknownElementIsReportedToTheSubscriber()
        {
            SerializationHelper<Facility> helper = new SerializationHelper<Facility>();
            List<string> unknown = new List<string>();
            helper.OnUnknownElementEvent += delegate(object sender, XmlElementEventArgs e) { unknown.Add(e.Element.Name); };

            // Owner matches no field of Facility, so it is reported and skipped while Name is
            // still read.
            Facility restored = helper.Deserialize("<Facility><Name>Riverside</Name><Owner>City</Owner></Facility>");

            Assert.Equal("Riverside", restored.Name);
            Assert.Equal(new[] { "Owner" }, unknown);
        }
    }
}
