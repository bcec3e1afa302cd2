// Stand-in for the app's backend (see README): the member's cards, with the paths, bodies and JSON
// names of the app's card pages. A card token lets the vault's pages (which a web view opens with
// no bearer token) show the card once; activating, unfreezing and the replacement requested are
// kept in memory on the member's cards in data.json.
using System.Net;

namespace Api;

public record ReplacementRequest(long MemberId, long CardId, int CardType, string Language, HomeAddress Address, DateTime RequestedAt);

public static class CardRoutes
{
    /// <summary>The app's CardType names, by their number; DEBIT, DUAL and S3MAG cards go by VISA.</summary>
    static readonly string[] CardTypes = ["S3", "VISA", "S3MAG", "DUAL", "DEBIT", "DIGITAL"];

    static string AppCardType(Card card) => card.TypeOfCard is "DEBIT" or "DUAL" or "S3MAG" ? "VISA" : card.TypeOfCard;

    public record ActivateBody(long Id, string Type);
    public record UnfreezeBody(long? CardId, string CardType);
    public record ReplaceBody(long Id, int CardType, string Language);

    public static void MapCardRoutes(this WebApplication app, Store store)
    {
        // The member's card of that id: the handler's answer, or not found.
        IResult WithCard(HttpRequest request, long? cardId, Func<Member, Card, IResult> handle) => BillPayRoutes.Signed(store, request, member =>
            member.Cards.FirstOrDefault(c => c.Id == cardId) is { } card ? handle(member, card) : Results.NotFound());

        app.MapGet("/api/get-card-token", (HttpRequest request, long cardId) => WithCard(request, cardId, (member, card) =>
        {
            var token = Guid.NewGuid().ToString();
            store.CardTokens[token] = (member.MemberId, card.Id);
            return Results.Json(new { Token = token });
        }));

        IResult Vault(string guidToken, string title)
        {
            if (guidToken is null || !store.CardTokens.TryRemove(guidToken, out var owner)
                || store.FindMember(owner.MemberId)?.Cards.FirstOrDefault(c => c.Id == owner.CardId) is not { } card)
                return Results.Content("<html><head><title>Not found</title></head><body><p>This card link has expired.</p></body></html>", "text/html", statusCode: 404);
            var number = string.Join(' ', card.CardNumber.Chunk(4).Select(c => new string(c)));
            return Results.Content($"""
                <html><head><title>{title}</title></head><body>
                <p>Card number: {WebUtility.HtmlEncode(number)}</p>
                <p>Barcode: *{WebUtility.HtmlEncode(card.BarcodeNumber ?? card.CardNumber)}*</p>
                </body></html>
                """, "text/html");
        }
        app.MapGet("/vault/api/Barcode", (string guidToken) => Vault(guidToken, "Barcode"));
        // The older version asks for a card's details by its id, with a vault token.
        app.MapGet("/vault/api/ViewCard", (HttpRequest request, string guidToken, long? cardId) =>
            guidToken is null && cardId != null ? OlderRoutes.VaultCard(store, request, cardId.Value) : Vault(guidToken, "Card"));

        app.MapPost("/api/users/card-activate", (HttpRequest request, ActivateBody body) => WithCard(request, body.Id, (member, card) =>
        {
            if (body.Type != card.TypeOfCard)
                return MemberRoutes.Answer(false, "The card type does not match this card.");
            if (card.CardStatus is not ("Waiting" or "Waiting for Activation"))
                return MemberRoutes.Answer(false, "This card is already active.");
            card.CardStatus = "Active";
            return MemberRoutes.Answer(true, "Your card is now active.");
        }));

        app.MapPost("/api/users/card-unfreeze", (HttpRequest request, UnfreezeBody body) => WithCard(request, body.CardId, (member, card) =>
        {
            if (body.CardType != card.TypeOfCard)
                return MemberRoutes.Answer(false, "The card type does not match this card.");
            if (card.CardStatus != "Frozen")
                return MemberRoutes.Answer(false, "This card is not frozen.");
            card.CardStatus = "Active";
            return MemberRoutes.Answer(true, null);
        }));

        // CardReplacementInfo: no message when the card can be replaced as it is; while the member's
        // benefits have funds left it asks again (they move to the new card); a card that cannot
        // be replaced only says why.
        app.MapGet("/api/users/verify-member-sponsored", (HttpRequest request, long cardId) => WithCard(request, cardId, (member, card) =>
        {
            if (!card.IsCardReplaceAllowed)
                return Results.Json(new { IsValid = false, HasFunds = false, Message = "This card cannot be replaced. Please call Member Services." });
            var funds = store.PromotionsOf(member).Sum(p => store.Available(member, p));
            return Results.Json(new
            {
                IsValid = true,
                HasFunds = funds > 0,
                Message = funds > 0 ? $"Your benefits balance of {funds:$0.00} moves to your new card, and this card stops working once the new one is issued. Continue?" : null,
            });
        }));

        app.MapPost("/api/users/replace-card", (HttpRequest request, ReplaceBody body) => WithCard(request, body.Id, (member, card) =>
        {
            if (body.CardType < 0 || body.CardType >= CardTypes.Length || CardTypes[body.CardType] != AppCardType(card))
                return MemberRoutes.Answer(false, "The card type does not match this card.");
            if (!card.IsCardReplaceAllowed)
                return MemberRoutes.Answer(false, "A replacement for this card has already been requested.");
            card.IsCardReplaceAllowed = false;
            store.Replacements.Enqueue(new ReplacementRequest(member.MemberId, card.Id, body.CardType, body.Language, member.HomeAddress, DateTime.UtcNow));
            return MemberRoutes.Answer(true, null);
        }));
    }
}
