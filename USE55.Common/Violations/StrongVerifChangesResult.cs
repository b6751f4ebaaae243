/*
 * Plain data record with a Guid Id and identifying values such as region, batch, barcode, image
 * checksum and number, user login, computer name, and station and auditorium codes. It also holds
 * two lists of field entries, each pairing a recognized value with a verified value. Both lists
 * start empty, so they are null only if a caller assigns null.
 */
using System;
using System.Collections.Generic;

namespace USE55.Common.Violations
{
    public class StrongVerifChangesResult
    {
        public Guid Id { get; set; }
        public int Region { get; set; }
        public int BlankType { get; set; }
        public string ProjectName { get; set; }
        public int BatchId { get; set; }
        public int SubjectCode { get; set; }
        public string ExamDate { get; set; }
        public string Barcode { get; set; }
        public string DocumentId { get; set; }
        public string BlockName { get; set; }
        public string ImageCheckSum { get; set; }
        public int ImageNumber { get; set; }
        public int TaskId { get; set; }
        public string UserLogin { get; set; }
        public string ComputerName { get; set; }
        public int StationCode { get; set; }
        public int AuditoriumCode { get; set; }
        public List<StrongVerifChangesResultField> Fields { get; set; } = new List<StrongVerifChangesResultField>();
        public List<StrongVerifChangesResultField> AllFields { get; set; } = new List<StrongVerifChangesResultField>();
    }
}
