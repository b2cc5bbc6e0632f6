/*
 * Runs an Amazon sign-up dialog flow in one of three starting setups and turns its outcome into a
 * list of sellers. Each public method asks the injected context for a context built from a
 * factory, a starting DialogStep and, for sign-up, an optional account. StartContext then awaits
 * that context's dialog and decides what is returned.
 */
using CYLATRO.Wawi.Contracts.Windows.Dialog;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon;
using CYLATRO.Wawi.Verkaufskanaele.Core.Contracts.Amazon.SignUp;

namespace CYLATRO.Wawi.Verkaufskanaele.Verwaltung.Channels.Amazon.SignUp;

internal class AmazonSignUpService
{
    private readonly AmazonSignUpContext _amazonSignUpContext;

    public AmazonSignUpService(AmazonSignUpContext amazonSignUpContext)
    {
        _amazonSignUpContext = amazonSignUpContext;
    }

    public async Task<IList<AmazonSeller>> SignUpAndImportSellers(IAmazonAccountFactory amazonAccountFactory, IAmazonAccount? amazonAccount = null)
    {
        // Starts at DialogStep.None and passes the optional account through, so the whole sign-up
        // flow runs before sellers are imported.
        var context = _amazonSignUpContext.CreateContext(amazonAccountFactory, DialogStep.None, amazonAccount);
        return await StartContext(context);
    }

    public async Task<IList<AmazonSeller>> ImportSellers(IAmazonAccountFactory amazonAccountFactory)
    {
        // Starts at DialogStep.ImportSellerExclude and passes no account.
        var context = _amazonSignUpContext.CreateContext(amazonAccountFactory, DialogStep.ImportSellerExclude);
        return await StartContext(context);
    }

    public async Task<IList<AmazonSeller>> GetSeller()
    {
        // Passes no factory at all and starts at DialogStep.GetSellerExclude.
        var context = _amazonSignUpContext.CreateContext(null, DialogStep.GetSellerExclude);
        return await StartContext(context);
    }

    private static async Task<IList<AmazonSeller>> StartContext(AmazonSignUpContext context)
    {
        var dialogResult = await context.Start();
        // Only an Ok dialog result returns the context's SignUpResult; any other result returns a
        // new empty list.
        return dialogResult == DialogResult.Ok
            ? context.SignUpResult
            : new List<AmazonSeller>();
    }
}
