namespace WelroRel
{
	public partial interface IInterfaceDataType : global::Android.Runtime.IJavaObject
	{
				/// <summary>
				/// Return json object of implemented object.
				/// </summary>
				 string ToJsonLine();
	}

}
