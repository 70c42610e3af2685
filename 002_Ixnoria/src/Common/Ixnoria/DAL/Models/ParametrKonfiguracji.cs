using System.ComponentModel.DataAnnotations.Schema;

#nullable disable

namespace Ixnoria.Common.Ixnoria.DAL.Models
{
    /// <summary>
    /// Klasa ParametrKonfiguracji.
    /// </summary>
    [Table("ParametrKonfiguracji", Schema = "Prs")]
    public class ParametrKonfiguracji
    {
        /// <summary>
        /// Pobiera lub ustawia idenyftifacator ,
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Pobiera lub ustawia nazwę .
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Pobiera lub ustawia możliwe wartości .
        /// </summary>
        public string MozliweWartosci { get; set; }

        /// <summary>
        /// Pobiera lub ustawia wartość.
        /// </summary>
        public string Wartosc { get; set; }
    }
}
