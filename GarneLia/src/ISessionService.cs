using System.Threading.Tasks;
namespace GarneLia {
    /// <summary>
    /// The signed-in user's session, as SessionService.Instance hands it out.
    /// </summary>
    public interface ISessionService {
        RalsavoDictionary<string, object> Content { get; }
        Task<bool> LoadSession (string jwt);
    }
}
