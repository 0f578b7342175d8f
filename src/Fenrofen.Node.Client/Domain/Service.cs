/*
 * Holds one service of a flow: its name and description, fixed when it is made, and its argument
 * list, which stays null until it is set.
 */
using System.Collections.Generic;

namespace Fenrofen.Node.Client.Domain
{
    /// <summary>
    /// A service of a flow; Args are its parameters in their order.
    /// </summary>
    public class Service
    {
        private readonly string _name;
        private readonly string _description;
        private List<Arg> _args;

        public Service(string name, string description)
        {
            this._name = name;
            this._description = description;
        }

        public string Name
        {
            get { return _name; }
        }

        public string Description
        {
            get { return _description; }
        }

        public List<Arg> Args
        {
            get { return _args; }
            // Keeps the caller's list itself rather than a copy, so later changes to that list
            // show through Args.
            set { _args = value; }
        }
    }
}
