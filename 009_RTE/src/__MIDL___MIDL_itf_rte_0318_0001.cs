/*
 * Bit-flag access levels that can be combined with OR; ProjectOrProtected is 4 | 8, giving 12.
 */
namespace RTE
{
	
	public enum __MIDL___MIDL_itf_rte_0318_0001
	{
		
		vsCMAccessPublic = 1,
		
		vsCMAccessPrivate = 2,
		
		vsCMAccessProject = 4,
		
		vsCMAccessProtected = 8,
		
		vsCMAccessDefault = 32,
		
		vsCMAccessAssemblyOrFamily = 64,
		
		vsCMAccessWithEvents = 128,
		
		vsCMAccessProjectOrProtected = (vsCMAccessProject | vsCMAccessProtected),
	}
}
