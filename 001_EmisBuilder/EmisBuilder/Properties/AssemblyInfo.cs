using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// Information générale relative à un assembly dépend de
// l'ensemble d'attributs suivant. Changez ces valeurs d'attribut pour modifier les informations
// associées à un assembly.
[assembly: AssemblyTitle("EmisBuilder")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("lorranor")]
[assembly: AssemblyProduct("EmisBuilder")]
[assembly: AssemblyCopyright("Copyright ©  2014")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

// L'affectation de la valeur False à ComVisible rend les types invisibles dans cet assembly
// aux composants COM.  Si vous devez accéder à un type dans cet assembly à partir de
// COM, affectez la valeur True à l'attribut ComVisible pour ce type.
[assembly: ComVisible(false)]

// Le GUID suivant sert d'ID pour la typelib si ce projet est exposé à COM
[assembly: Guid("163b2445-4aea-42a3-9cbe-9aed05dd401c")]
