/*
 * Carries an id and name as a data contract; private setters leave them to the constructor or
 * deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto
{
	[DataContract]
	public class RemoteInterface
	{
		[DataMember(Order = 1)]
		public Int32 Id { get; private set; }
		[DataMember(Order = 2)]
		public String Name { get; private set; }

		public RemoteInterface(Int32 id, String name)
		{
			this.Id = id;
			this.Name = name;
		}

		public RemoteInterface()
		{

		}
	}
}
