/// <summary>
/// A result code whose only member, OK, has the value 0.
/// </summary>
public enum AM_INIT_ERROR
{
	OK
}
