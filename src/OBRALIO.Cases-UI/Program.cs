/*
 * Builds a web host that registers the UI services and the controllers, lets any origin send any
 * header, then maps controller routes and runs.
 */
using OBRALIO.Cases.InterviewerControllers;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;

var builder = WebApplication.CreateBuilder(args);
UI.ConfigureServices(builder.Services);
builder.Services.AddControllers();
builder.Services.AddCors(options => options.AddDefaultPolicy(policy => policy.AllowAnyOrigin().AllowAnyHeader()));
var app = builder.Build();
app.UseCors();
app.MapControllers();
app.Run();
