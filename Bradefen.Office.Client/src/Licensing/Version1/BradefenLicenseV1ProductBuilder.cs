/*
 * Collects one product's name, id, count, expiry date and trial flag, and renders them as the
 * element key and text that BradefenLicenseV1Product parses back. Count and date are optional and
 * are written as "null" when unset; the trial flag defaults to false.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using Bradefen.Office.Client.Internal.Crypto;

namespace Bradefen.Office.Client.Licensing.Version1;

public class BradefenLicenseV1ProductBuilder
{
	private readonly string _name;

	private readonly Guid _id;

	private int? _count;

	private DateTime? _validUntil;

	private bool _isTrial;

	private BradefenLicenseV1ProductBuilder(string name, Guid id)
	{
		_name = name;
		_id = id;
	}

	public static BradefenLicenseV1ProductBuilder New(string productName, Guid productId)
	{
		return new BradefenLicenseV1ProductBuilder(productName, productId);
	}

	public BradefenLicenseV1ProductBuilder IsTrial(bool isTrial)
	{
		_isTrial = isTrial;
		return this;
	}

	public BradefenLicenseV1ProductBuilder Count(int? count)
	{
		_count = count;
		return this;
	}

	public BradefenLicenseV1ProductBuilder ValidUntil(DateTime? validUntil)
	{
		_validUntil = validUntil;
		return this;
	}

	internal string GetKey()
	{
		// Each run of characters outside ASCII letters and digits becomes one underscore, so "Pro
		// Edition 2.0" gives "Pro_Edition_2_0".
		return Regex.Replace(_name, "[^a-zA-Z0-9]+", "_");
	}

	internal string GetValue()
	{
		object obj;
		if (!_count.HasValue)
		{
			obj = "null";
		}
		else
		{
			int? count = _count;
			obj = count.Value.ToString(CultureInfo.InvariantCulture);
		}
		string text;
		if (!_validUntil.HasValue)
		{
			text = "null";
		}
		else
		{
			DateTime? validUntil = _validUntil;
			// Only the date part is kept; the time of day is dropped.
			text = validUntil.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
		}
		string arg = _isTrial.ToString(CultureInfo.InvariantCulture);
		// Only a Base64-encoded hash of the product id is stored.
		string arg2 = Convert.ToBase64String(SHAHelper.ComputeHash(_id.ToByteArray()));
		// The separators and the trailing ';' are required by the regex in
		// BradefenLicenseV1Product.
		return $"Count:{obj}; ValidUntil:{text}; IsTrial:{arg}; Id:{arg2};";
	}
}
