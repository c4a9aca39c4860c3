/*
 * Takes a snapshot of the geographic structure from the shared MainForm.context and saves or
 * restores it as an XML file. LoadFromDB fills the lists, and WriteToXMLFile and ReadFromXMLFile
 * serialize the whole object with XmlSerializer to one fixed file name.
 */
using System.Collections.Generic;
using System.Linq;

using System.Xml.Serialization;
using System.IO;

namespace EmisUser.CoreModules
{
    /// <summary>
    /// Serializes as a root element named AdministrativeStructure with no XML namespace.
    /// </summary>
    [XmlRoot("AdministrativeStructure", Namespace = "", IsNullable = false)]
    public class AdministrativeStructure
    {
        //list of geo_units (schools and area than contain school) that can be changes
        public List<EmisBuilder.Geo_unit> GeoUnits { get; set; }
        public List<EmisBuilder.Geo_unit_type> GeoUnitTypes { get; set; }
        public List<EmisBuilder.Geo_division> GeoDivisions { get; set; }
        public List<GeoUnitFilled> FilledGeoUnites { get; set; }

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create the object when
        /// reading.
        /// </summary>
        public AdministrativeStructure() { }

        /// <summary>
        /// fills administrative structure from database
        /// </summary>
        public int LoadFromDB()
        {
            GeoDivisions = EmisBuilder.MainForm.context.Geo_division_set.ToList();

            GeoUnitTypes = EmisBuilder.MainForm.context.Geo_unit_type_set.ToList();
            GeoUnits = EmisBuilder.MainForm.context.Geo_unit_set.ToList();
            // Holds one GeoUnitFilled per loaded unit, in the same order as GeoUnits.
            FilledGeoUnites = new List<GeoUnitFilled>();
            GeoUnitFilled newGFU;
            foreach (EmisBuilder.Geo_unit gu in GeoUnits)
            {
                newGFU = new GeoUnitFilled(gu);
                FilledGeoUnites.Add(newGFU);
            }
            // Always returns 0.
            return 0;
        }

        /// <summary>
        /// The name is relative, so the file is resolved against the process's current directory.
        /// </summary>
        private static string _XMLFileName = "AdministrativeStructure.xml";

        public static void WriteToXMLFile(AdministrativeStructure aAdminStructure)
        {
      
            XmlSerializer ser;
            // StreamWriter creates the file, or overwrites it if it already exists.
            using (TextWriter writer = new StreamWriter(_XMLFileName))
            {
                ser = new XmlSerializer(typeof(AdministrativeStructure));
                ser.Serialize(writer, aAdminStructure);
                writer.Close();
            }
        }

        public static AdministrativeStructure ReadFromXMLFile()
        {
            XmlSerializer ser = new XmlSerializer(typeof(AdministrativeStructure));
            // Throws FileNotFoundException when no file has been written yet.
            using (TextReader reader = new StreamReader(_XMLFileName))
            {
                AdministrativeStructure fromReadStructure = (AdministrativeStructure)ser.Deserialize(reader);
                reader.Close();
                return fromReadStructure;
            }
        }
    }
}
