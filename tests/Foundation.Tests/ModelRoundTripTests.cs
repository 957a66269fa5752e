/*
 * Builds a small device model by hand, in which a menu endpoint points at an integer parameter
 * that a communication object and a GDC read transaction also use. It writes the model to memory
 * with DotNetSerializer and loads it into a second model. It then checks that the loaded items
 * point at each other and that a value set on the parameter comes out as bytes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DeviceModel;
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.DataConverters.Standard;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.GenericDeviceModel;
using DeviceModel.HelperMethods;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.MenuModel.Interfaces;
using DeviceModel.ParameterModel.ScalarParameter;
using Xunit;

namespace Foundation.Tests
{
    public class ModelRoundTripTests
    {
        // A menu with an endpoint to a parameter, its communication object and GDC read
        // transaction, written and read back as binary XML; links are restored after loading.
        [Fact]
        public void ModelRoundTripsThroughDotNetSerializer()
        {
            var text = new TextProvider("level.text", new Dictionary<TextType, Dictionary<string, string>>());
            var level = new Parameter<int>("level", ItemClassification.NONE, text, true, 5, null, null, null, false, false, null, null);
            var com = new CommunicationObject<int>("level.com", level, new IntegerConverter(4, true, false));
            var read = new GdcTransaction("level.read", 200, 1, 0, TransactionType.Read, new ITransactionItem[0], new ITransactionItem[] { com });
            var endpoint = new MenuEndpoint("root.level", level, false);
            var root = new MenuNode("root", ItemClassification.NONE, MenuStyle.PAGE, text, null, new List<IMenuItem> { endpoint });
            var model = new global::DeviceModel.DeviceModel(new DotNetSerializer());
            // Each item is added under its id, and those ids are how the loaded model is queried
            // below.
            foreach (var item in new BasicModelItem[] { text, level, com, read, endpoint, root }) model.AddModelItem(item);
            var stream = new MemoryStream();
            model.Serialize(stream);

            var loaded = new global::DeviceModel.DeviceModel(new DotNetSerializer());
            // ToArray copies the whole buffer, so the new stream starts at position 0; the written
            // stream's position is at its end after Serialize.
            loaded.Deserialize(new MemoryStream(stream.ToArray()));
            loaded.ReinitializeModel();

            var p = loaded.GetModelItem<Parameter<int>>("level");
            var c = loaded.GetModelItem<CommunicationObject<int>>("level.com");
            var menu = loaded.GetModelItem<MenuNode>("root");
            // Assert.Same rather than Equal: a reference to an equal copy instead of the loaded
            // instance would fail.
            Assert.Same(p, ((MenuEndpoint)menu.Children.Single()).ReferencedItem);
            Assert.Same(p, c.GetParameter("level"));
            Assert.Same(c, loaded.GetModelItem<GdcTransaction>("level.read").ResponseItems.Single());
            // The menu reaches the communication object through its endpoint's parameter and gives
            // the parameter's id with it.
            Assert.Equal(new[] { ((ITransactionItem)c, "level") }, menu.GetTransactionItems(out var parameters));
            Assert.Same(p, parameters.Single());
            // Setting 7 on the parameter yields four bytes, most significant first, through the
            // communication object.
            p.Value = 7;
            Assert.Equal(new byte[] { 0, 0, 0, 7 }, c.GetValue("level"));
        }
    }
}
