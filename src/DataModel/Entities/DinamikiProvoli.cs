/*
 * Entity for a stored query. It keeps one SQL script each for SQL Server, PostgreSQL and MariaDB,
 * with its parameters text, result type, group, active flag and the HrApp it concerns.
 */
using System.ComponentModel.DataAnnotations;

namespace FenraRo.AnthropinoDynamiko.DataModel.Entities
{
    public class DinamikiProvoli : Entity<int>
    {
        public bool Energi { get; set; }
        public string KodikosTaldevel { get; set; }
        [MaxLength(200)]
        public string Perigrafi { get; set; }
        public string Plirofories { get; set; }
        public string Group { get; set; }
        public HrApp HrAppAfora { get; set; }
        /// <summary>
        /// All three engine scripts sit on the same row side by side.
        /// </summary>
        public string SqlScriptForSqlServer { get; set; }
        public string SqlScriptForPostgres { get; set; }
        public string SqlScriptForMariaDb { get; set; }
        public string Parameters { get; set; }
        [MaxLength(500)]
        public string ResultType { get; set; }

       
    }
}
