/*
 * Pairs a language code with its display name, both given at construction.
 */
namespace EmisBuilder
{
    public class Language
    {
        public string Code;
        public string Name;
 
        public Language(string code, string name)
        {
            this.Code = code;
            this.Name = name;
        }
    }
}
