/*
 * Person kind stored as int with explicit values.
 */
namespace Ixnoria.Ognivo.Domain.Model.Pisma.TrescPismaElements.WierzycieleDluznicy.Common {
    public enum ETypOsoby : int {
        /// <summary>
        /// Zero makes Instytucja the default of any uninitialized ETypOsoby.
        /// </summary>
        Instytucja = 0,
        OsobaPrywatna = 1
    }
}
