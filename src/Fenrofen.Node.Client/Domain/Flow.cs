using System.Collections.Generic;

namespace Fenrofen.Node.Client.Domain
{
    public class Flow
    {
        private readonly string _id;
        private List<Service> _services;

        public Flow(string id)
        {
            this._id = id;
        }

        public string Id
        {
            get { return _id; }
        }

        public List<Service> Services
        {
            get { return _services; }
            set { _services = value; }
        }
    }
}
