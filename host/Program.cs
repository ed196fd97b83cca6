/*
 * Registers the ABP modules rooted at SpiderHttpApiHostModule, builds the host and initializes the
 * modules on its service provider, then maps controllers and serves requests.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Spider;
using Volo.Abp;

var builder = WebApplication.CreateBuilder(args);
await builder.Services.AddApplicationAsync<SpiderHttpApiHostModule>();
var app = builder.Build();
await app.Services.GetRequiredService<IAbpApplicationWithExternalServiceProvider>().InitializeAsync(app.Services);
app.MapControllers();
await app.RunAsync();
