/*
 * Enumeration serialized to XML in the namespace given on its XmlType attribute; XmlSerializer
 * writes each member's name as its text, so renaming a member changes the serialized value.
 */
namespace XmlHelper.XmlBasedDataTypes {
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.e-sad.gov.pl/epu")]
    public enum typRodzajCzynnosci {
        
        podjęciepostępowaniaegzekucyjnego,
        
        kosztyegzekucyjneponiesioneprzezwierzyciela,
        
        umorzonoprzezwyegzekwowaniewcałości,
        
        umorzonoprzezwyegzekwowaniewczęści,
        
        umorzonowinnysposób,
        
        zwrotwniosku,
        
        przekazanosprawę,
        
        wszczęciepostępowaniaegzekucyjnego,
    }
}
