/*
 * Builds the SCPI view of one data-model parameter: Initialize copies its optional flag and gets
 * from the generation data every data type of its semantic type, paired with the given formats.
 */
using System.Collections.Generic;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// A parameter of a ScpiSyntax with its data types and SCPI formats.
    /// </summary>
    public class ScpiParameter : IParameterDescription
    {
        public bool Optional { get; private set; }

        public IList<ScpiTypeAndFormats> TypesAndFormats { get; private set; }

        public void Initialize(Parameter context, List<ScpiDataFormat> formats, ScpiGenerationData generationData)
        {
            Optional = context.Optional;
            List<ScpiTypeAndFormats> typesAndFormats;
            generationData.CreateAllTypesAndFormats(context.SemanticType, formats, out typesAndFormats);
            // Wrapping with AsReadOnly keeps callers from changing the list after Initialize.
            TypesAndFormats = typesAndFormats.AsReadOnly();
        }
    }
}
