/*
 * Checks the client library's static converters by reflection, one theory case per converter name.
 * For each converter the test takes the proxy type from the first parameter of ToClient and fills
 * every writable proxy property with a Sample value, one property per round getting the marked
 * seed. ReadClient then fetches the matching client value through a property or a parameterless
 * Get method, with ClientNames translating names that differ. Where ToProxy exists, the proxy it
 * rebuilds must match too. AssertCarried compares bitmaps by size and everything else by equality.
 * A separate fact round-trips a measurement parameter through DataContractSerializer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Keyence.VkViewer.RemoteOperation.Client;
using Keyence.VkViewer.RemoteOperation.Communication.Parameters;
using Xunit;

namespace RemoteOperation.Tests
{
    /// <summary>
    /// Every static *Converter of the client library: each proxy field reaches the client object,
    /// and, where a ToProxy exists, comes back unchanged. In each round one field differs from the
    /// others, so a field copied from its neighbour is seen too.
    /// </summary>
    public class ConverterTests
    {
        /// <summary>
        /// Maps a proxy property name to the client member name where the two differ; names not
        /// listed are looked up unchanged.
        /// </summary>
        private static readonly Dictionary<string, string> ClientNames =
            new Dictionary<string, string> { { "LinearFilterType", "Type" } };

        public static IEnumerable<object[]> Converters()
        {
            // Static classes compile to abstract sealed types, so this filter keeps static classes
            // whose names end in Converter.
            return typeof(VkObject).Assembly.GetTypes()
                .Where(t => t.IsAbstract && t.IsSealed && t.Name.EndsWith("Converter"))
                .Select(t => new object[] { t.Name });
        }

        [Theory]
        [MemberData(nameof(Converters))]
        public void CarriesEveryFieldToTheClientAndBack(string converterName)
        {
            var converter = typeof(VkObject).Assembly.GetTypes().Single(t => t.Name == converterName);
            var toClient = converter.GetMethod("ToClient");
            // GetMethod gives null when the converter has no ToProxy, and the round trip back to a
            // proxy is then skipped below.
            var toProxy = converter.GetMethod("ToProxy");
            var proxyType = toClient.GetParameters()[0].ParameterType;
            var properties = proxyType.GetProperties().Where(p => p.CanWrite).ToArray();

            // One round per property: in round k property k gets seed 2 and all others seed 1, so
            // a converter that copies a neighbour's field produces a mismatch in that round.
            for (var marked = 0; marked < properties.Length; marked++)
            {
                // No constructor runs, so the proxy needs no parameterless constructor; fields not
                // set below stay zero or null.
                var proxy = FormatterServices.GetUninitializedObject(proxyType);
                for (var i = 0; i < properties.Length; i++)
                {
                    properties[i].SetValue(proxy, Sample(properties[i].PropertyType, i, i == marked));
                }

                var client = toClient.Invoke(null, new[] { proxy });
                var back = toProxy == null ? null : toProxy.Invoke(null, new[] { client });
                foreach (var property in properties)
                {
                    AssertCarried(property.GetValue(proxy), ReadClient(client, property.Name));
                    if (back != null)
                    {
                        AssertCarried(property.GetValue(proxy), property.GetValue(back));
                    }
                }
            }
        }

        [Fact]
        public void TheMeasurementParameterCrossesTheServiceWithItsSettings()
        {
            var serializer = new DataContractSerializer(typeof(RemoteOperationMeasurementParameter));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, new RemoteOperationMeasurementParameter(1.0) { InterferometryMeasurementSize = MeasurementSize.Size_2048_1536 });
                // Rewinds the stream, since ReadObject reads from the current position.
                stream.Position = 0;

                Assert.Equal(MeasurementSize.Size_2048_1536, ((RemoteOperationMeasurementParameter)serializer.ReadObject(stream)).InterferometryMeasurementSize);
            }
        }

        private static object Sample(Type type, int index, bool marked)
        {
            // Example at index 3: an int gets 13, or 23 when marked; a string gets value1_3 or
            // value2_3; a double array gets {13.5, 3} or {24, 3}.
            var seed = marked ? 2 : 1;
            // A bool has only two values, so it carries the mark itself and is true only in its
            // own round.
            if (type == typeof(bool)) return marked;
            if (type == typeof(string)) return "value" + seed + "_" + index;
            if (type == typeof(double[])) return new[] { seed * 10.5 + index, index };
            // Width is seed plus index and height is seed, because AssertCarried compares bitmaps
            // only by size.
            if (type == typeof(Bitmap)) return new Bitmap(seed + index, seed);
            // Takes the enum member at position seed modulo the member count, so an enum with a
            // single member gets the same value marked or not.
            if (type.IsEnum) return Enum.GetValues(type).GetValue(seed % Enum.GetValues(type).Length);
            // Any other property type must accept an int through Convert.ChangeType.
            return Convert.ChangeType(seed * 10 + index, type);
        }

        private static object ReadClient(object client, string proxyName)
        {
            string name;
            var clientName = ClientNames.TryGetValue(proxyName, out name) ? name : proxyName;
            var property = client.GetType().GetProperty(clientName);
            // Falls back to a parameterless Get method when the client has no property of that
            // name.
            return property != null
                ? property.GetValue(client)
                : client.GetType().GetMethod("Get" + clientName, Type.EmptyTypes).Invoke(client, null);
        }

        private static void AssertCarried(object expected, object actual)
        {
            // Bitmaps have no value equality, so they are matched by size alone.
            var bitmap = expected as Bitmap;
            if (bitmap != null)
            {
                Assert.Equal(bitmap.Size, ((Bitmap)actual).Size);
                return;
            }
            Assert.Equal(expected, actual);
        }
    }
}
