/*
 * Holds a license's id, positive version, extra root attributes, data elements and signature
 * bytes, with guards checked on construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Linq;

namespace Bradefen.Office.Client.Licensing.Shared;

internal class BradefenLicense
{
	public Guid Id { get; }

	public int Version { get; }

	public ReadOnlyCollection<XAttribute> Attributes { get; }

	public ReadOnlyCollection<XElement> Data { get; }

	public byte[] Signature { get; }

	public BradefenLicense(Guid id, int version, List<XAttribute> attributes, List<XElement> data, byte[] signature)
	{
		Guard.NotEmptyGuid(id, "id");
		Guard.NotZeroOrNegative(version, "version");
		Guard.NotNull(attributes, "attributes");
		Guard.NotNull(data, "data");
		Guard.NotNullOrEmpty(signature, "signature");
		Id = id;
		Version = version;
		// The read-only collections wrap the caller's lists rather than copying them, so later
		// changes to those lists show through here.
		Attributes = new ReadOnlyCollection<XAttribute>(attributes);
		Data = new ReadOnlyCollection<XElement>(data);
		Signature = signature;
	}
}
