/*
 * Smallest application view, holding only an int Id and a Name.
 */
namespace Ixnoria.WebServers.Models.ApplicationServer
{
    public class ApplicationMinimalViewModel
    {
        public ApplicationMinimalViewModel(int id, string name)
        {
            this.Id = id;
            this.Name = name;
        }

        /// <summary>
        /// Leaves Id at 0 and Name null. ApplicationExtendedViewModel declares no constructor and
        /// relies on this one.
        /// </summary>
        public ApplicationMinimalViewModel()
        {
        }

        public int Id
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }
    }
}
