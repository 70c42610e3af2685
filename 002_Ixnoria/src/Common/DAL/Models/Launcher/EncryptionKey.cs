/*
 * Maps cat.Klucz rows, each holding one Guid key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.Common.DAL.Models.Launcher
{
    [Table("Klucz", Schema = "cat")]
    public class EncryptionKey
    {
        /// <summary>
        /// This is the only constructor, so a new instance always starts with its Key set and Id at
        /// 0.
        /// </summary>
        public EncryptionKey(Guid key)
        {
            Key = key;
        }

        [Key]
        public int Id { get; set; }
        [Required]
        public Guid Key { get; set; }
    }
}
