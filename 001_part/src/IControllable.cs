public interface IControllable
{
}
