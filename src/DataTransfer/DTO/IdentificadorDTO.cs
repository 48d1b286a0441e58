/*
 * Carries a record's id and its optional timestamp.
 */
using System;

namespace DataTransfer.DTO
{
    public class IdentificadorDTO
    {
        public int Id { get; set; }
        public DateTime? TimeStamp { get; set; }
    }
}
