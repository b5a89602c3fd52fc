/*
 * Runs an end-to-end check of the coworking API from the command line: it signs in, prints the
 * signed-in space, creates two resources, lists them, renames one, deletes it, and prints what the
 * API answers at each step. Returns 2 for a wrong argument count, 1 when sign-in is refused, and 0
 * after a full run.
 */
using System;
using Telmera.Coworking.API.Connector;
using Telmera.Coworking.API.Connector.Data.Spaces;
using Telmera.Coworking.API.Connector.Extensions.Sys;
using Telmera.Coworking.API.Connector.Model.Spaces;

namespace Telmera.Coworking.API.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("usage: Example <API url> <email> <password>");
                return 2;
            }
            // Set before any request is made, because RequestHelper reads BaseLiveURL unless
            // Settings.APIMode is DevMode.
            Settings.BaseLiveURL = args[0];
            // The email and password are joined with a colon, so "user" and "pw" become "user:pw".
            if (!Auth.SetAuthentication(args[1] + ":" + args[2]))
            {
                Console.WriteLine("Sign-in refused");
                return 1;
            }

            var space = Connector.Data.Auth.Space();
            Console.WriteLine("Space: {0}, time zone {1}", space.Name, space.GetSimpleTimeZone().TimeOffset);

            var created = Resources.Create(new Resource { Name = "Meeting room", BusinessId = space.Id, Visible = true });
            Console.WriteLine("Created: {0} #{1}", created.Message, created.Value.Id);
            Resources.Create(new Resource { Name = "Hot desk", BusinessId = space.Id });

            foreach (var resource in Resources.List(name: "room").Records)
                Console.WriteLine("Listed: #{0} {1}", resource.Id, resource.Name);

            var room = Resources.Get(created.Value.Id);
            room.Name = "Board room";
            // The Get after Update re-reads the room, so the printed name is whatever the API
            // returns, not the local edit.
            Console.WriteLine("Updated: {0} -> {1}", Resources.Update(room).Message, Resources.Get(room.Id).Name);
            Console.WriteLine("Deleted: {0}", Resources.Delete(room).Message);
            Console.WriteLine("Left: {0} resource(s)", Resources.List().TotalItems);
            return 0;
        }
    }
}
