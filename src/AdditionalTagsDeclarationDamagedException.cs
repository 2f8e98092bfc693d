/*
 * Exception type that adds nothing to ApplicationException beyond a parameterless constructor.
 */
using System;

namespace Easy_Feed_Editor
{
    public class AdditionalTagsDeclarationDamagedException: ApplicationException
    {
        public AdditionalTagsDeclarationDamagedException():base()
        {

        }
    }
}
