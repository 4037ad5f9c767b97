/*
 * Reads the JSON settings file named by the first argument and binds its Email, Auth and
 * StartUpJobs sections to settings objects. It prints whether e-mail is configured, the API scopes
 * and the start-up jobs switched on. Each user in the Users section is then checked against its
 * data-annotation rules: a valid user is printed as JSON, and an invalid one is printed as its Id
 * with its error messages.
 */
using FenraRo.AnthropinoDynamiko.Configuration;
using FenraRo.AnthropinoDynamiko.DataModel;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace FenraRo.AnthropinoDynamiko.Example
{
    /// <summary>
    /// Plays the HR application: binds its settings from a JSON file and validates its users
    /// before they would be stored.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The file path must be the first argument. Path.GetFullPath resolves a relative path
            // against the current directory.
            var configuration = new ConfigurationBuilder()
                .AddJsonFile(Path.GetFullPath(args[0]))
                .Build();

            // Get returns null when a section is absent, so each ?? falls back to a
            // default-constructed settings object.
            var email = configuration.GetSection("Email").Get<EmailOptions>() ?? new EmailOptions();
            var auth = configuration.GetSection("Auth").Get<AuthOptions>() ?? new AuthOptions();
            var jobs = configuration.GetSection("StartUpJobs").Get<StartUpJobs>() ?? new StartUpJobs();
            // Reads every public property of StartUpJobs as a bool and keeps the names of those
            // set to true. With BlockReportsWork set, for example, the result is just
            // BlockReportsWork.
            var blocked = typeof(StartUpJobs).GetProperties().Where(p => (bool)p.GetValue(jobs)).Select(p => p.Name);

            Console.WriteLine($"E-mail configured: {email.IsEmailConfigured}");
            // If Auth has no ApiScopes list, this throws ArgumentNullException, as SettingsTests
            // checks.
            Console.WriteLine($"API scopes: {auth.GetApiScopeString()}");
            Console.WriteLine($"Blocked start-up jobs: {string.Join(", ", blocked)}");

            foreach (var user in configuration.GetSection("Users").Get<List<AppUser>>() ?? new List<AppUser>())
            {
                var results = new List<ValidationResult>();
                // With validateAllProperties set to true, every validation attribute is checked,
                // not only the Required ones.
                if (Validator.TryValidateObject(user, new ValidationContext(user), results, validateAllProperties: true))
                {
                    Console.WriteLine(JsonSerializer.Serialize(user));
                }
                else
                {
                    // Joins all of the user's error messages with spaces after the Id.
                    Console.WriteLine($"{user.Id}: {string.Join(" ", results.Select(r => r.ErrorMessage))}");
                }
            }
        }
    }
}
