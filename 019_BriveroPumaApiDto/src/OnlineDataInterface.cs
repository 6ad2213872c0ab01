/*
 * Carries an id, a name and a list of periods as a data contract whose members serialize in the
 * order Id, Name, Periods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto
{
	[DataContract]
	public class OnlineDataInterface
	{
		[DataMember(Order = 1)]
		public Int32 Id { get; private set; }
		[DataMember(Order = 2)]
		public String Name { get; private set; }
		private List<OnlineDataInterfacePeriod> _periods { get; set; }
		[DataMember(Order = 3)]
		public ICollection<OnlineDataInterfacePeriod> Periods
		{
			get 
			{
				// Creates the list on first read, so Periods never returns null, even after a null
				// was assigned.
				return _periods ?? (_periods = new List<OnlineDataInterfacePeriod>());
			}

			set 
			{ 
				// Stores a copy of the given sequence; a null value clears the periods.
				_periods = value?.ToList();
			}
		}

		public OnlineDataInterface(Int32 id, String name)
		{
			this.Id = id;
			this.Name = name;
		}

		public OnlineDataInterface()
		{

		}
	}
}
