using System;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// SolidWorks configuration of a document; only its name is used.
    /// </summary>
    internal class SwConfiguration : BraraTiaConfiguration
    {
        private SldWorks.Configuration _configuration;

        public SwConfiguration(SldWorks.Configuration configuration)
        {
            if (configuration == null)
                throw new ArgumentNullException("configuration");

            _configuration = configuration;
        }

        public string Name
        {
            get { return _configuration.Name; }
        }
    }
}
