namespace Fenrofen.Node.Client.Domain
{
    public class Arg
    {
        private readonly string _name;
        private readonly bool _required;

        public Arg(string name, bool required)
        {
            this._name = name;
            this._required = required;
        }

        public string Name
        {
            get { return _name; }
        }

        public bool Required
        {
            get { return _required; }
        }
    }
}
