/*
 * Wraps one Inventor table row as a BraraTiaConfiguration, either an assembly-table row or a
 * part-table row, and reports that row's MemberName as its Name.
 */
using System;

namespace Ralvador.Tech.MW
{
    class InvConfiguration : BraraTiaConfiguration
    {
        private Inventor.iAssemblyTableRow _asmconfig = null;
        private Inventor.iPartTableRow _partconfig = null;

        public InvConfiguration(Inventor.iAssemblyTableRow configuration)
        {
            if (configuration == null)
                throw new ArgumentNullException("configuration");

            _asmconfig = configuration;
        }

        public InvConfiguration(Inventor.iPartTableRow configuration)
        {
            if (configuration == null)
                throw new ArgumentNullException("configuration");

            _partconfig = configuration;
        }


        /// <summary>
        /// Name of configuration
        /// </summary>
        public string Name
        {
            get
            {
                string name = "";
                // Each constructor rejects null and sets exactly one field, so when _asmconfig is
                // null the part-table row is the one held, and Name reads MemberName from it.
                if (_asmconfig != null)
                {
                    name = _asmconfig.MemberName;
                }
                else
                {
                    name = _partconfig.MemberName;
                }
                return name;
            }
        }
    }
}
