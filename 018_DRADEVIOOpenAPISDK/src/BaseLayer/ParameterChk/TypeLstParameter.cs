namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
    /// <summary>
    /// A schema member whose type is a user-defined type: the member path, the type name and
    /// the member name the type stands for.
    /// </summary>
    internal class TypeLstParameter
    {
        private string strMember;
        private string strType;
        private string strLstMember;

        public TypeLstParameter(string strMember, string strType, string strLstMember)
        {
            this.strMember = strMember;
            this.strType = strType;
            this.strLstMember = strLstMember;
        }

        public string StrMember
        {
            get { return strMember; }
        }

        public string StrType
        {
            get { return strType; }
        }

        public string StrLstMember
        {
            get { return strLstMember; }
        }
    }
}
