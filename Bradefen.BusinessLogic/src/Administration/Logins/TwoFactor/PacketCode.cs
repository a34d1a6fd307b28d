/*
 * RADIUS packet code values, covering access, accounting, status, disconnect and
 * change-of-authorization packets, with each member holding its numeric code.
 */
namespace Bradefen.BusinessLogic.Administration.Logins.TwoFactor;

public enum PacketCode
{
	AccessRequest = 1,
	AccessAccept = 2,
	AccessReject = 3,
	AccountingRequest = 4,
	AccountingResponse = 5,
	AccessChallenge = 11,
	StatusServer = 12,
	StatusClient = 13,
	DisconnectRequest = 40,
	DisconnectAck = 41,
	DisconnectNak = 42,
	CoaRequest = 43,
	CoaAck = 44,
	CoaNak = 45
}
