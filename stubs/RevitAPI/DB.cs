// Stand-in for Revit's API (Autodesk.Revit.DB): only what RFA2IFC calls. Revit itself is not rebuilt.
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public enum IFCVersion
    {
        Default,
        IFC2x2,
        IFC2x3,
        IFC2x3CV2,
        IFC2x3GSA,
        IFC2x3FM,
        IFCBCA,
        IFC2x3COBIE24DesignDeliverable,
        IFC4RV,
        IFC4DTV
    }

    public class ElementId
    {
        private readonly int id;

        public ElementId(int id)
        {
            this.id = id;
        }

        public override string ToString()
        {
            return id.ToString();
        }
    }

    public class Element
    {
        /// <summary>
        /// This stub builds an element directly from an id and a parameter set. In Revit, Element
        /// has no public constructor, and elements come from a document.
        /// </summary>
        public Element(ElementId id, ParameterSet parameters)
        {
            Id = id;
            Parameters = parameters;
        }

        public ElementId Id { get; }
        public ParameterSet Parameters { get; }
    }

    public class Definition
    {
        public Definition(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    public class Parameter
    {
        private readonly string valueString;

        /// <summary>
        /// Revit's Parameter has no public constructor either; this stub takes its name and display
        /// string as arguments.
        /// </summary>
        public Parameter(Definition definition, string valueString)
        {
            Definition = definition;
            this.valueString = valueString;
        }

        public Definition Definition { get; }

        /// <summary>
        /// The value as Revit displays it, or null where it has no display string.
        /// </summary>
        public string AsValueString()
        {
            return valueString;
        }
    }

    public class ParameterSet : IEnumerable
    {
        private readonly List<Parameter> parameters = new List<Parameter>();

        public int Size => parameters.Count;

        public void Add(Parameter parameter)
        {
            parameters.Add(parameter);
        }

        public IEnumerator GetEnumerator()
        {
            return parameters.GetEnumerator();
        }
    }
}
