/*
 * Builds an importer and an exporter over the same list of configuration sections. Each call to
 * GetItems creates fresh instances, so an importer and an exporter never share item state such as
 * collected lines. The array order sets the order in which items are registered with each one.
 */
using FenroRa.@extension;

namespace FenroRa.FormatImportAndExport
{
    public class SHConfigurationFactory
    {

        /// <summary>
        /// This method is virtual so a subclass can supply a different set of sections; here there
        /// are thirteen.
        /// </summary>
        protected virtual SHConfigurationItem[] GetItems()
        {
            return new SHConfigurationItem[]
                        {
                            new LittleBoardSetForLeftConfigurationItem(),
                            new LittleBoardSetForRightConfigurationItem(),
                            new SymbolBoradFor12KeySetConfigurationItem(),
                            new SymbolBoardForEnglishLowSetConfigurationItem(),
                            new SymbolBoardForEnglishUpSetConfigurationItem(),
                            new KeyPositionConfigurationItem(),
                            new YunMuConfigurationItem(),
                            new Key12KeyPositionConfigurationItem(),
                            new Key12YunMuConfigurationItem(),
                            new QwertyHintConfigurationItem(),
                            new PrepositionPathConfigurationItem(),
                            new Key12PerpositionConfigurationItem(),
                            new OperationConfigurationItem(),

                        };
        }

        public SHConfigurationImporter getImporter()
        {
            SHConfigurationImporter import = new SHConfigurationImporter();
            {
                // Items are registered in array order, which is the order the importer tries their
                // declarations when one text line could match more than one.
                GetItems().ForEachWithIndex((i, index) => { import.addConfigurationItem(i); });
            }

            return import;
        }

        public SHConfigurationExporter getExporter()
        {
            SHConfigurationExporter export = new SHConfigurationExporter();
            // A second GetItems call gives the exporter its own instances, separate from any
            // importer.
            GetItems().ForEachWithIndex((i, index) => { export.addConfigurationItem(i); });
            return export;
        }
    }
}
