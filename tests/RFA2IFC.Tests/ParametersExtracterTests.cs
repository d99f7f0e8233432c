/*
 * Checks the text that ParametersExtracter.HandleParameters builds from an element: "ElementId:"
 * and the id, then each name:value pair, every item followed by a comma. ElementWith assembles
 * elements from the Revit stub's constructors.
 */
using Autodesk.Revit.DB;
using Xunit;

namespace RFA2IFC.Tests
{
    public class ParametersExtracterTests
    {
        private static Element ElementWith(int id, params Parameter[] parameters)
        {
            ParameterSet set = new ParameterSet();
            foreach (Parameter parameter in parameters)
            {
                set.Add(parameter);
            }
            return new Element(new ElementId(id), set);
        }

        [Fact]
        public void ElementWithParameters_GivesIdAndNamedValues()
        {
            Element element = ElementWith(7,
                new Parameter(new Definition("长度"), "100"),
                new Parameter(new Definition(" "), "skipped"),
                new Parameter(new Definition("宽度"), "50"));

            // The parameter named " " is left out of the result. The others keep their order, each
            // followed by a comma.
            Assert.Equal("ElementId:7,长度:100,宽度:50,", new ParametersExtracter().HandleParameters(element));
        }

        [Fact]
        public void ElementWithoutParameters_AfterAnother_GivesEmpty()
        {
            ParametersExtracter extracter = new ParametersExtracter();
            extracter.HandleParameters(ElementWith(7, new Parameter(new Definition("长度"), "100")));

            // An element with no parameters gives an empty string, not "ElementId:8,", and nothing
            // carries over from the earlier call.
            Assert.Equal(string.Empty, extracter.HandleParameters(ElementWith(8)));
        }

        [Fact]
        public void NullElement_GivesEmpty()
        {
            // A null element gives an empty string rather than throwing.
            Assert.Equal(string.Empty, new ParametersExtracter().HandleParameters(null));
        }
    }
}
