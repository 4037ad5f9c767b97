/*
 * Describes seed data steps. Each SeedDataInformation gives a step number, the type and source
 * (Json, Excel or class file, with file and tab names), a mode for checking existing data and
 * optional inline data. Subclasses of SeedDataInformations fill the protected list that Data
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace FenraRo.AnthropinoDynamiko.DataModel
{
    public enum TyposArxeiou
    {
        Json = 1,
        Excel = 2,
        Class = 3
    }

    public enum TroposLeitourgiasSeedData
    {
        ElegchosIparksisDedomenon = 1,
        ElegchosIparksisOlonTonDedomenon = 2,
        ElegchosOtiTaCountSimfonoun = 3,
        ElegchosIparksisOlonTonDedomenonKaiEnimerosiPedion = 4,
        ElegchosOtiTaCountSimfonounKaiAnDenSimfonounOlaDeleteKaiInsert = 5,
        ElegchosMeCustomMethodo = 6
    }

    public class SeedDataInformation
    {
        private Type _typos;

        public int Step { get; set; }
        /// <summary>
        /// Defaults to true.
        /// </summary>
        public bool IdentityInsert { get; set; } = true;

        public Type Typos
        {
            get { return _typos; }
            // Setting Typos also sets Assembly to that type's assembly. A null leaves the previous
            // Assembly in place, and setting Assembly afterwards overrides it.
            set
            {
                _typos = value;
                if (_typos != null)
                {
                    Assembly = Typos.Assembly;
                }
            }
        }

        public Type TyposInSeedData { get; set; }
        public Assembly Assembly { get; set; }
        public TyposArxeiou TyposArxeiou { get; set; }
        public string FileName { get; set; }
        public string TabName { get; set; }
        public TroposLeitourgiasSeedData TroposLeitourgiasSeedData { get; set; }
        public object SeedData { get; set; }
    }

    public abstract class SeedDataInformations
    {
        /// <summary>
        /// Subclasses add entries here. Data returns this same list, not a copy, so changes through
        /// Data affect it.
        /// </summary>
        protected List<SeedDataInformation> lst = new List<SeedDataInformation>();

        public virtual List<SeedDataInformation> Data
        {
            get { return lst; }
        }
    }
}
