using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;


namespace System.Diagnostics.CodeAnalysis
{
    internal class SetsRequiredMembersAttribute : Attribute { }
}

namespace System.Runtime.CompilerServices
{
    internal class RequiredMemberAttribute : Attribute { }
    internal class CompilerFeatureRequiredAttribute : Attribute 
    {        
        public CompilerFeatureRequiredAttribute(string feature) { }
    }
}
