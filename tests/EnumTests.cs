/*
 * Checks that every EnumActionType constant listed reports a lower-case name and each
 * EnumStateStatus constant an upper-case one, and that two reads of the same constant compare
 * equal while different constants do not.
 */
using Xunit;

namespace WelroRel.Tests
{
	public class EnumTests
	{
		[Fact]
		public void ConstantsAreReadFromTheJavaEnums ()
		{
			var actionTypes = new [] {
				(EnumActionType.Error, "error"), (EnumActionType.Event, "event"), (EnumActionType.Gnip, "gnip"),
				(EnumActionType.Log, "log"), (EnumActionType.Network, "network"), (EnumActionType.Performance, "performance"),
				(EnumActionType.Ping, "ping"), (EnumActionType.Trstart, "trstart"), (EnumActionType.Trstop, "trstop"),
				(EnumActionType.View, "view"),
			};
			// Each tuple pairs a constant with the exact text its Name() must return, so a new
			// constant needs its own entry here to be checked.
			foreach (var (constant, name) in actionTypes)
				Assert.Equal (name, constant.Name ());
			Assert.Equal ("NA", EnumStateStatus.Na.Name ());
			Assert.Equal ("OFF", EnumStateStatus.Off.Name ());
			Assert.Equal ("ON", EnumStateStatus.On.Name ());

			Assert.Equal (EnumActionType.Network, EnumActionType.Network);
			Assert.NotEqual (EnumActionType.Network, EnumActionType.Error);
			Assert.Equal (EnumStateStatus.On, EnumStateStatus.On);
			Assert.NotEqual (EnumStateStatus.On, EnumStateStatus.Off);
		}
	}
}
