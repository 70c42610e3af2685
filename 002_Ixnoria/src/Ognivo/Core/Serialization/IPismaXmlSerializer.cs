namespace Ixnoria.Ognivo.Core.Serialization {
    /// <summary>
    /// The input is the object returned by IPismoMapper.MapPismo.
    /// </summary>
    public interface IPismaXmlSerializer {
        /// <summary>
        /// Serializuje obiekt do postaci stringa XML
        /// </summary>
        string Serialize(object rawPismoModel);
    }
}
