/*
 * Groups small helper objects for AntennaPlanner whose instance methods serve as predicates,
 * selectors and callbacks over switches, splitter units, risers, apartments and outlet groups.
 * Cache holds the stateless helpers behind one shared instance. The other nested classes keep
 * captured values in public fields, such as a threshold, a device list or the owning planner, and
 * a caller must set those fields before passing a method on as a delegate. FloorLoopContext and
 * UnitDeviceLambdas work as a pair to expand one floor into the nodes of its apartments, and
 * PortBuilder forwards its captured building, floor and apartment to the planner's outlet
 * construction.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Installation
{
	public partial class AntennaPlanner : PlanBase
	{
		/// <summary>
		/// Holds no state, so the single static Instance can back every stateless delegate; the
		/// class is marked serializable so delegates bound to it can be serialized too.
		/// </summary>
		[Serializable]
		private sealed class Cache
		{
			public static readonly AntennaPlanner.Cache Instance = new AntennaPlanner.Cache();

			internal bool IsDistributionOutlet(AmplifierSettings2 settings)
			{
				// Casts the enum to int and compares it with an integer read from EmbeddedData2
				// under a fixed key, so the matching type is set by that stored value rather than
				// by an enum member.
				return (int)settings.Tipologia == EmbeddedData2.ReadInt32(200031);
			}

			internal int GetChipNumber(MultiswitchNode multiswitch)
			{
				return multiswitch.NumeroChip;
			}

			internal bool IsSocketDevice(Node node)
			{
				return node is CentralUnitNode;
			}

			internal bool IsCableDevice(Node node)
			{
				return node is SplitterNode;
			}

			internal bool IsSocketDeviceRepeat(Node node)
			{
				return node is CentralUnitNode;
			}

			internal void DetachTerminalNode(MultiswitchNode multiswitch)
			{
				// Clears only the link stored on the TV input node and leaves the other end
				// untouched; it throws NullReferenceException if NodeIngressoTV is null.
				multiswitch.NodeIngressoTV.NodeCollegato = null;
			}

			internal int CountBuildingFloors(Riser riser)
			{
				return riser.Piani.Count;
			}

			internal int CountBuildingFloorsB(Riser riser)
			{
				return riser.Piani.Count;
			}

			internal int CountBuildingFloorsC(Riser riser)
			{
				return riser.Piani.Count;
			}

			internal int CountBuildingFloorsD(Riser riser)
			{
				return riser.Piani.Count;
			}

			internal int GetMultiswitchOutputs(Switch device)
			{
				return device.NumeroUsciteDerivate;
			}

			internal int GetMultiswitchOutputsB(Switch device)
			{
				return device.NumeroUsciteDerivate;
			}

			internal bool IsTerminalDeviceType(Node node)
			{
				return (int)node.Type == EmbeddedData2.ReadInt32(200035);
			}

			internal Switch.OperatingMode GetMultiswitchPortType(Switch device)
			{
				return device.TipoFunzionamento;
			}

			internal double GetMultiswitchGain(Switch device)
			{
				return device.GuadagnoMinimoDerivata;
			}

			internal int GetMultiswitchOutputsC(Switch device)
			{
				return device.NumeroUsciteDerivate;
			}

			internal double GetMultiswitchFrequencies(Switch device)
			{
				return device.NumeroFrequenzeSCR;
			}

			internal bool IsOutletTypeB(AmplifierSettings2 settings)
			{
				return (int)settings.Tipologia == EmbeddedData2.ReadInt32(200039);
			}

			internal bool IsOutletTypeC(AmplifierSettings2 settings)
			{
				return (int)settings.Tipologia == EmbeddedData2.ReadInt32(200043);
			}

			internal bool HasSessionPresence(AntennaPlanner.OutletGroup group)
			{
				// True only when the group holds strictly more entries than the stored integer, so
				// a count equal to that value gives false.
				return group.ListaPrese.Count > EmbeddedData2.ReadInt32(200047);
			}

			internal int GetTapOutputs(SplitterUnit unit)
			{
				return unit.NumeroUscite;
			}

			internal double GetTapAttenuation(SplitterUnit unit)
			{
				return unit.AttenuazioneTV;
			}

			internal int GetTapOutputsB(SplitterUnit unit)
			{
				return unit.NumeroUscite;
			}

			internal double GetTapAttenuationB(SplitterUnit unit)
			{
				return unit.AttenuazioneTV;
			}

			/// <summary>
			/// These static delegate fields start as null; each delegate type matches the signature
			/// of one of the Cache methods above.
			/// </summary>
			public static Predicate<AmplifierSettings2> OutletIsDistribution;

			public static Func<MultiswitchNode, int> ChipNumberSelector;

			public static Predicate<Node> IsRiserDeviceFilter;

			public static Predicate<Node> IsTerminalDeviceFilter;

			public static Predicate<Node> IsRiserDeviceRepeatFilter;

			public static Action<MultiswitchNode> ClearTerminalNode;

			public static Func<Riser, int> BuildingFloorCounter;

			public static Func<Riser, int> BuildingFloorCounterB;

			public static Func<Riser, int> BuildingFloorCounterC;

			public static Func<Riser, int> BuildingFloorCounterD;

			public static Func<Switch, int> MultiswitchOutputCounter;

			public static Func<Switch, int> MultiswitchOutputCounterB;

			public static Predicate<Node> IsDeviceFilterD;

			public static Func<Switch, Switch.OperatingMode> MultiswitchPortSelector;

			public static Func<Switch, double> MultiswitchGainSelector;

			public static Func<Switch, int> MultiswitchOutputCounterC;

			public static Func<Switch, double> MultiswitchFrequencySelector;

			public static Predicate<AmplifierSettings2> IsOutletFilterD;

			public static Predicate<AmplifierSettings2> IsOutletFilterE;

			public static Func<AntennaPlanner.OutletGroup, bool> SessionHasPresence;

			public static Func<SplitterUnit, int> OutputCountSelector;

			public static Func<SplitterUnit, double> TapAttenuationSelector;

			public static Func<SplitterUnit, int> TapOutputCounterB;

			public static Func<SplitterUnit, double> TapAttenuationSelectorB;
		}

		private sealed class RiserMatch
		{
			internal bool IsScalaMatch(MultiswitchNode multiswitch)
			{
				// Uses Riser's == operator, which is reference equality unless Riser overloads it,
				// so a different Riser object with the same data does not match.
				return multiswitch.Scala == this.Building;
			}

			public Riser Building;
		}

		private sealed class RiserMatchSecond
		{
			internal bool IsScalaMatchSecond(MultiswitchNode multiswitch)
			{
				return multiswitch.Scala == this.Building;
			}

			public Riser Building;
		}

		private sealed class RiserMatchThird
		{
			internal bool IsScalaMatchThird(MultiswitchNode multiswitch)
			{
				return multiswitch.Scala == this.Building;
			}

			public Riser Building;
		}

		private sealed class BelowCountFilter
		{
			internal bool IsBelowCount(SplitterUnit unit)
			{
				// The comparison result becomes 1 or 0 and is checked against a stored integer.
				// For example, with NumeroUscite 4 and Threshold 8, 4 < 8 gives 1, so the
				// predicate is true only if the stored value is 1.
				return (unit.NumeroUscite < this.Threshold ? 1 : 0) == EmbeddedData2.ReadInt32(200051);
			}

			public int Threshold;
		}

		private sealed class BelowDeviceCountFilter
		{
			internal bool IsBelowDeviceCount(SplitterUnit unit)
			{
				// Devices.Count is read on every call, so items added to the list after the filter
				// is built change later results; a null list throws NullReferenceException.
				return (unit.NumeroUscite < this.Devices.Count ? 1 : 0) == EmbeddedData2.ReadInt32(200055);
			}

			public List<Node> Devices;
		}

		private sealed class FloorLoopContext
		{
			internal IEnumerable<Node> SelectDevices(Floor floor)
			{
				// Each call makes a fresh UnitDeviceLambdas that links back to this context and
				// holds the floor, so the apartment callbacks receive the building, the floor and
				// the apartment together.
				AntennaPlanner.UnitDeviceLambdas lambdas = new AntennaPlanner.UnitDeviceLambdas();
				lambdas.Parent = this;
				lambdas.Unit = floor;
				// The planner's satellite signal setting selects the expansion: PlanOutlets2 when
				// it differs from the stored value, and BuildStandardRuns when it equals it.
				if ((int)this.Owner.Settings.TipoSegnaleSAT != EmbeddedData2.ReadInt32(200059))
				{
					// SelectMany is deferred, so the planner method runs for each apartment, in
					// list order, only when the result is enumerated; Owner and Building must
					// still be set at that time.
					return lambdas.Unit.UnitaImmobiliari.SelectMany(new Func<Apartment, IEnumerable<Node>>(lambdas.SelectUnitDevices));
				}
				return lambdas.Unit.UnitaImmobiliari.SelectMany(new Func<Apartment, IEnumerable<Node>>(lambdas.SelectSubDevices));
			}

			public AntennaPlanner Owner;

			public Riser Building;
		}

		private sealed class UnitDeviceLambdas
		{
			internal IEnumerable<Node> SelectSubDevices(Apartment apartment)
			{
				// Delegates to the planner with the captured building and floor plus the apartment
				// that SelectMany supplies.
				return this.Parent.Owner.BuildStandardRuns(this.Parent.Building, this.Unit, apartment);
			}

			internal IEnumerable<Node> SelectUnitDevices(Apartment apartment)
			{
				return this.Parent.Owner.PlanOutlets2(this.Parent.Building, this.Unit, apartment);
			}

			public Floor Unit;

			public AntennaPlanner.FloorLoopContext Parent;
		}

		private sealed class DerivedCountFilter
		{
			internal bool IsDerivedBelowCount(Switch device)
			{
				return (device.NumeroUsciteDerivate < this.Limit ? 1 : 0) == EmbeddedData2.ReadInt32(200063);
			}

			internal bool IsDerivedBelowDeviceCount(Switch device)
			{
				// On a List, LINQ Count returns the list's Count property; a null Devices throws
				// ArgumentNullException instead of NullReferenceException.
				return (device.NumeroUsciteDerivate < this.Devices.Count<Node>() ? 1 : 0) == EmbeddedData2.ReadInt32(200067);
			}

			public int Limit;

			public List<Node> Devices;

			public Predicate<Switch> DerivedFilter;
		}

		private sealed class PortBuilder
		{
			internal OutletNode CreatePrimaryPort(int index)
			{
				// Builds an outlet from the captured building, floor and apartment; the kind is a
				// stored integer cast to PortKind, so Owner and all three context fields must be
				// set first.
				return this.Owner.BuildPreseByKind(this.Building, this.Unit, this.Session, (AntennaPlanner.PortKind)EmbeddedData2.ReadInt32(200071));
			}

			internal OutletNode CreateSecondaryPort(int index)
			{
				return this.Owner.BuildPreseByKind(this.Building, this.Unit, this.Session, (AntennaPlanner.PortKind)EmbeddedData2.ReadInt32(200075));
			}

			internal OutletNode CreateTertiaryPort(int index)
			{
				return this.Owner.BuildPreseByKind(this.Building, this.Unit, this.Session, (AntennaPlanner.PortKind)EmbeddedData2.ReadInt32(200079));
			}

			public AntennaPlanner Owner;

			public Riser Building;

			public Floor Unit;

			public Apartment Session;
		}

		private sealed class OutletCountFilter
		{
			internal bool IsOutletBelowCount(SplitterUnit unit)
			{
				return (unit.NumeroUscite < this.Outlets.Count ? 1 : 0) == EmbeddedData2.ReadInt32(200083);
			}

			public List<Node> Outlets;
		}

		private sealed class OutletCountFilterAlt
		{
			internal bool IsOutletBelowCountAlt(SplitterUnit unit)
			{
				return (unit.NumeroUscite < this.Outlets.Count ? 1 : 0) == EmbeddedData2.ReadInt32(200087);
			}

			public List<Node> Outlets;
		}

		private sealed class DerivedCountMatch
		{
			internal bool IsDerivedBelowLimit(Switch device)
			{
				return (device.NumeroUsciteDerivate < this.Limit ? 1 : 0) == EmbeddedData2.ReadInt32(200091);
			}

			internal bool IsDerivedBelowDeviceCountAlt(Switch device)
			{
				return (device.NumeroUsciteDerivate < this.Devices.Count<Node>() ? 1 : 0) == EmbeddedData2.ReadInt32(200095);
			}

			public int Limit;

			public List<Node> Devices;

			public Predicate<Switch> DerivedFilter;
		}

		private sealed class DerivedEqualsFilter
		{
			internal bool IsDerivedCountEqual(Switch device)
			{
				// Exact integer equality: a switch with more derived outputs than Count does not
				// match.
				return device.NumeroUsciteDerivate == this.Count;
			}

			public int Count;
		}

		private sealed class AttenuationFilter
		{
			internal bool IsAttenuationBelow(SplitterUnit unit)
			{
				// Despite the name, this compares the unit's output count, promoted to double,
				// with Threshold. For example, 4 outputs against 4.0 gives 4 >= 4 true, so 0 is
				// compared with the stored integer. A NaN threshold makes the inner test false,
				// which always yields 1.
				return (!(unit.NumeroUscite >= this.Threshold) ? 1 : 0) == EmbeddedData2.ReadInt32(200099);
			}

			internal bool IsAttenuationBelowAlt(SplitterUnit unit)
			{
				return (!(unit.NumeroUscite >= this.Threshold) ? 1 : 0) == EmbeddedData2.ReadInt32(200103);
			}

			public double Threshold;

			public Predicate<SplitterUnit> Filter;
		}

		private sealed class SessionCollector
		{
			internal void CollectPresentDevice(AntennaPlanner.OutletGroup group)
			{
				// Adds the entry at a stored index, cast to Node; that index must be within range
				// of ListaPrese, and Collected must be non-null. The list is shared with whoever
				// created the collector, so entries build up across calls.
				this.Collected.Add((Node)group.ListaPrese[EmbeddedData2.ReadInt32(200107)]);
			}

			public List<Node> Collected;
		}

		private sealed class AttenuationFilterAlt
		{
			internal bool IsAttenuationBelowB(SplitterUnit unit)
			{
				// Works the same way as the AttenuationFilter checks: a double threshold against
				// the output count, with the 0 or 1 outcome matched against a stored integer.
				return (!(unit.NumeroUscite >= this.Threshold) ? 1 : 0) == EmbeddedData2.ReadInt32(200111);
			}

			internal bool IsAttenuationBelowC(SplitterUnit unit)
			{
				return (!(unit.NumeroUscite >= this.Threshold) ? 1 : 0) == EmbeddedData2.ReadInt32(200115);
			}

			public double Threshold;
		}

		private sealed class OutletLimitFilter
		{
			internal bool IsOutletLimit(SplitterUnit unit)
			{
				// Strict less-than: a unit whose output count equals Limit gives 0 from the
				// comparison.
				return (unit.NumeroUscite < this.Limit ? 1 : 0) == EmbeddedData2.ReadInt32(200119);
			}

			public int Limit;
		}

		private sealed class OutletLimitFilterAlt
		{
			internal bool IsOutletLimitAlt(SplitterUnit unit)
			{
				return (unit.NumeroUscite < this.Limit ? 1 : 0) == EmbeddedData2.ReadInt32(200123);
			}

			public int Limit;
		}

		private enum PortKind : int
		{
			/// <summary>
			/// Members take the implicit values 0, 1 and 2. The casts from stored integers are not
			/// checked against these, so any other integer passes through unchanged as a PortKind
			/// value.
			/// </summary>
			Primary,
			Secondary,
			Tertiary
		}
	}
}
