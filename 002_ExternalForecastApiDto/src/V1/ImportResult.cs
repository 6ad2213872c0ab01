/*
 * Reports how many files an import saved and their names. The second constructor fills both
 * members from one sequence.
 */
using System.Collections.Generic;
using System.Linq;

namespace ExternalForecastApi.Dto.V1
{
    public class ImportResult
    {
        public int FileCount { get; set; }

        public string[] SavedFiles { get; set; }
        public ImportResult()
        {
        }
        public ImportResult(IEnumerable<string> files)
        {
            // Count and ToArray each walk the sequence, so files is enumerated twice. A null
            // argument throws ArgumentNullException.
            FileCount = files.Count();
            SavedFiles = files.ToArray();
        }
    }
}
